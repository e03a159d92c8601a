/*
 * Pairs a module name with a parameter string for a run.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class PimModuleRun
    {
        public string name { get; set; }
        public string parameter { get; set; }
    }
}
