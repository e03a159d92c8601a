/*
 * Links an attribute set id to its definition id and name, with an optional main-set flag;
 * DataObject keeps a list of these.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class AttributeSetGroup
    {
        public Guid id { get; set; }
        public bool? isMainAttributeSet { get; set; }
        public Guid attributeSetDefId { get; set; }
        public string attributeSetDefName { get; set; }
    }
}
