/*
 * Plain data for one object in a data pool: its Guid and string ids, pool and structure element
 * ids with names, and an attribute set definition id and name. It also holds a list of
 * AttributeSetGroup entries, import classification fields, the modifying user and its
 * ObjectAttribute values. Lists are null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class DataObject
    {
        public Guid objectGuid { get; set; }
        public string objectId { get; set; }
        public Guid dataPoolId { get; set; }
        public string dataPoolName { get; set; }
        public Guid structureElementId { get; set; }
        public string structureElementName { get; set; }
        public Guid attributeSetDefId { get; set; }
        public string attributeSetName { get; set; }
        public List<AttributeSetGroup> attributeSetDefGroup { get; set; }
        public string importClassificationSystem { get; set; }
        public string importClassificationCode { get; set; }
        public string classificationAutoMode { get; set; }
        public string modificationUser { get; set; }
        public List<ObjectAttribute> attributes { get; set; }
    }
}
