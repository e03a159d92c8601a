/*
 * One settings row; PimConfigDatabase fills it from GeneralSettings table columns with the same
 * names.
 */
namespace Norlario.Pim.ApiClient
{
    public class GeneralSettings
    {
        public int SettingId { get; set; }
        public string ProductName { get; set; }
        public string KeyName { get; set; }
        public string Wert { get; set; }
    }
}
