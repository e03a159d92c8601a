/*
 * Bundles an object's data-pool and structure-element ids and names with its object key and a list
 * of AttributeSetDefGroup entries; the list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class AttributeSetDefGroups
    {
        public Guid dataPoolObjectId { get; set; }
        public Guid structureElementId { get; set; }
        public string dataPool { get; set; }
        public string structureElement { get; set; }
        public string objectKey { get; set; }
        public List<AttributeSetDefGroup> attributeSetDefs { get; set; }
    }
}
