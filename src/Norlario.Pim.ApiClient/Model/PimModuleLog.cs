/*
 * One log entry: an optional id, a timestamp as text and a description.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class PimModuleLog
    {
        public int? id { get; set; }
        public string timestamp { get; set; }
        public string description { get; set; }
    }
}
