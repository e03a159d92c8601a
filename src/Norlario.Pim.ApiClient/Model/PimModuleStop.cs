/*
 * Pairs a module name with a parameter string for a stop.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class PimModuleStop
    {
        public string name { get; set; }
        public string parameter { get; set; }
    }
}
