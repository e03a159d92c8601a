/*
 * Version numbers and a description, plus separate nested version details for the PIM and the API.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class PIMVersion
    {
        public int? major { get; set; }
        public int? minor { get; set; }
        public int? patch { get; set; }
        public string description { get; set; }
        public VersionInfo pIMVersion { get; set; }
        public VersionInfo aPIVersion { get; set; }
    }
}
