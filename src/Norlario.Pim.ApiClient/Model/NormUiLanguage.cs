/*
 * A UI language with an optional id, a short name and a full name.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class NormUiLanguage
    {
        public int? id { get; set; }
        public string shortName { get; set; }
        public string languageName { get; set; }
    }
}
