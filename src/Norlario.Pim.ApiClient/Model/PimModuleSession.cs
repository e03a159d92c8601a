/*
 * One session of a module: ids, a numeric state, start and end dates as text, and an artefact
 * path.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class PimModuleSession
    {
        public int? id { get; set; }
        public int? moduleId { get; set; }
        public int? state { get; set; }
        public string dateStart { get; set; }
        public string dateEnd { get; set; }
        public string artefactPath { get; set; }
    }
}
