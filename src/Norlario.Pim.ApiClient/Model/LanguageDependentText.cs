/*
 * A name in one optional language, with its own id and an unparsed modification date.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class LanguageDependentText
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public int? languageId { get; set; }
        public string modificationDate { get; set; }
    }
}
