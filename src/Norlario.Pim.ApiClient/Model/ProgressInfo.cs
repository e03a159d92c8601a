/*
 * A progress report: an optional percentage and a message.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class ProgressInfo
    {
        public int? percent { get; set; }
        public string message { get; set; }
    }
}
