/*
 * A text-conserve group with key and name, language type, usage type id, synonym flag and format
 * id, holding its per-language texts as a list.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class TextconserveGroup
    {
        public Guid id { get; set; }
        public string key { get; set; }
        public string name { get; set; }
        public int? languageTypeId { get; set; }
        public Guid textconserveUsageTypeId { get; set; }
        public bool? isAsSynonymeAllowed { get; set; }
        public int? attributeFormatId { get; set; }
        public List<Textconserve> textDictionary { get; set; }
        public string modificationDate { get; set; }
    }
}
