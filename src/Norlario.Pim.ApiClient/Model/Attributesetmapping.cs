/*
 * One row placing an attribute in an attribute set, with an optional embedded Attribute and an
 * order number.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class Attributesetmapping
    {
        public Guid attributeSetId { get; set; }
        public Guid attributeSetDefId { get; set; }
        public Guid attributeId { get; set; }
        public Attribute attribute { get; set; }
        public int? orderNr { get; set; }
    }
}
