/*
 * A module with its id, names, main path and configuration text, plus its sessions and a
 * modification date.
 */
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class PimModule
    {
        public int? id { get; set; }
        public string name { get; set; }
        public string displayName { get; set; }
        public string moduleMainPath { get; set; }
        public string moduleConfiguration { get; set; }
        public List<PimModuleSession> moduleSessions { get; set; }
        public string modificationDate { get; set; }
    }
}
