/*
 * A named setting value with the user and date of its last change.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class PIMSetting
    {
        public string name { get; set; }
        public string settingValue { get; set; }
        public string modificationDate { get; set; }
        public string modificationUser { get; set; }
    }
}
