/*
 * Major, minor and patch numbers, each optional, plus a description.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class VersionInfo
    {
        public int? major { get; set; }
        public int? minor { get; set; }
        public int? patch { get; set; }
        public string description { get; set; }
    }
}
