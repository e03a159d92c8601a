/*
 * Identifies one data object by data pool, structure element and object id or GUID, with dates as
 * strings, data-pool links and attribute-set definitions. Connect reuses it for tree paths and
 * targets.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class ObjectNode
    {
        public Guid dataPoolGuid { get; set; }
        public Guid structureElementGuid { get; set; }
        public string structureElementName { get; set; }
        public string objectId { get; set; }
        public Guid objectGuid { get; set; }
        public string createDate { get; set; }
        public string modificationDate { get; set; }
        public List<DataPoolLink> linkedDataPool { get; set; }
        public List<DataPoolLink> secondLinkedDataPool { get; set; }
        public List<AttributeSetDefLink> attributeSetDef { get; set; }
        public string newestValueModificationDate { get; set; }
    }
}
