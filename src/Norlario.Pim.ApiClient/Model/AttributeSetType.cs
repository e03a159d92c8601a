/*
 * Plain data for an attribute set type: id, name, an optional classification id and two optional
 * flags.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class AttributeSetType
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public Guid? classificationId { get; set; }
        public bool? isDefault { get; set; }
        public bool? visibleInListView { get; set; }
    }
}
