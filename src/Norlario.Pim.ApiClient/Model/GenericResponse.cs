/*
 * An optional integer code paired with a message string.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class GenericResponse
    {
        public int? code { get; set; }
        public string message { get; set; }
    }
}
