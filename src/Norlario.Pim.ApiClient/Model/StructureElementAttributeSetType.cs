/*
 * An attribute-set type on a structure element, with an optional classification id, default and
 * list-view flags, and an order number.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class StructureElementAttributeSetType
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public Guid? classificationId { get; set; }
        public bool? isDefault { get; set; }
        public bool? visibleInListView { get; set; }
        public int? orderNr { get; set; }
    }
}
