/*
 * A language with an optional id and UI language link, culture and short names, plus nested
 * NormUiLanguage and NormAttributeLanguageDictionary entries.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class Language
    {
        public int? id { get; set; }
        public int? uiLanguageIdLink { get; set; }
        public string cultureInfoLanguageName { get; set; }
        public string languageNameShort { get; set; }
        public NormUiLanguage normUiLanguage { get; set; }
        public NormAttributeLanguageDictionary normAttributeLanguageDictionary { get; set; }
    }
}
