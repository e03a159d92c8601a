/*
 * A structure element as listed inside a set. It has the same fields as StructureElement plus its
 * position in the set, but no attribute-set types.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class StructureElementItem
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int? orderInSet { get; set; }
        public string xmlExportName { get; set; }
        public int? usageTypeId { get; set; }
        public bool? hasDataFromImportTable { get; set; }
        public bool? isCustomizingStructureElement { get; set; }
        public bool? isAutoValue { get; set; }
        public int? autoValueStartNr { get; set; }
        public int? autoValueMaxNr { get; set; }
        public string autoValuePrefix { get; set; }
    }
}
