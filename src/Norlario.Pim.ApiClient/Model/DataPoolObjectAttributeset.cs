/*
 * Flattened view pairing a data-pool object's Guid, string id, pool and structure element with one
 * attribute set's id, name and optional usage type; names sit beside their ids.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class DataPoolObjectAttributeset
    {
        public Guid dataPoolObjectGuid { get; set; }
        public string objectId { get; set; }
        public Guid dataPoolId { get; set; }
        public string dataPoolName { get; set; }
        public Guid structureElementId { get; set; }
        public string structureElementName { get; set; }
        public Guid attributeSetId { get; set; }
        public string attributeSetName { get; set; }
        public int? attributeSetUsageType { get; set; }
    }
}
