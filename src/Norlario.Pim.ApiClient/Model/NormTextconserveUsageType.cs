/*
 * Data shape for a text-conserve usage type: an id and numeric key, nullable comet ids, a
 * write-protect flag, a format id and localized names.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class NormTextconserveUsageType
    {
        public Guid id { get; set; }
        public int key { get; set; }
        public bool isCometPlaceholder { get; set; }
        public int? cometColorId { get; set; }
        public int? cometDomainId { get; set; }
        public int? cometRelatedToId { get; set; }
        public bool writeProtected { get; set; }
        public int attributeFormatId { get; set; }
        public List<NormTextconserveUsageTypeDictionary> nameDictionary { get; set; }
        public string modificationDate { get; set; }
    }
}
