/*
 * Plain data for an attribute set: descriptive fields, nullable flags and type id, class codes,
 * and attributeSets, a list of Attributesetmapping rows. Each mapping holds the set, definition
 * and attribute Guids, an optional embedded Attribute and an order number. The list is null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class Attributeset
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public Guid structureElementId { get; set; }
        public int? usageTypeId { get; set; }
        public bool? isMasterdataSet { get; set; }
        public bool? isDefaultAttributeSet { get; set; }
        public bool? isDragDropAttributeSet { get; set; }
        public bool? isCustomizingAttributeSet { get; set; }
        public bool? isMaxAttributeSet { get; set; }
        public Guid? attributeSetTypeId { get; set; }
        public string classCodeShort { get; set; }
        public string classCodeLong { get; set; }
        public List<Attributesetmapping> attributeSets { get; set; }
    }
}
