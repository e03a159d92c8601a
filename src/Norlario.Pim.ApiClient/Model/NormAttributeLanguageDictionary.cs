/*
 * Associates an optional UI language id and language id with languageName and a second name held
 * in languageNameIndesign.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class NormAttributeLanguageDictionary
    {
        public Guid id { get; set; }
        public int? uiLanguageId { get; set; }
        public int? languageId { get; set; }
        public string languageName { get; set; }
        public string languageNameIndesign { get; set; }
    }
}
