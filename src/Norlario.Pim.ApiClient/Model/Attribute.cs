/*
 * Plain data holder for an attribute definition: names, descriptions, class codes, many optional
 * flags and links to a structure element, a dimension group and several integer type codes. Flags
 * and integer codes are nullable, so null stays distinct from false or zero, while
 * structureElementId and dimensionGroupId fall back to Guid.Empty.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    /// <summary>
    /// The class shares its name with System.Attribute; code inside this namespace resolves to this
    /// class first, while code that imports both namespaces sees an ambiguous name.
    /// </summary>
    public class Attribute
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string description2 { get; set; }
        public string classCodeShort { get; set; }
        public string classCodeLong { get; set; }
        public bool? isMasterdata { get; set; }
        public bool? isSearchAttribute { get; set; }
        /// <summary>
        /// Unlike the other Guid links, this one is nullable, so a missing usage type stays
        /// distinct from Guid.Empty.
        /// </summary>
        public Guid? textconserveUsageTypeId { get; set; }
        public string tableHeaderImage { get; set; }
        public bool? isInXML { get; set; }
        public bool? isCustomizingAttribute { get; set; }
        public bool? isPaginaPrefix { get; set; }
        public bool? isUsed { get; set; }
        public bool? allowsTextConserve { get; set; }
        public bool? areValuesProtected { get; set; }
        public bool? isKeyAttribute { get; set; }
        public bool? isOverwritableAttribute { get; set; }
        public Guid structureElementId { get; set; }
        public int? usageTypeId { get; set; }
        public Guid dimensionGroupId { get; set; }
        public int? attributeFormatId { get; set; }
        public int? languageTypeId { get; set; }
        public int? attributeTypeId { get; set; }
        public bool? isSuggestedAttribute { get; set; }
        public string modificationDate { get; set; }
        public string modificationUser { get; set; }
    }
}
