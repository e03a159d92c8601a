/*
 * Three Guids tying an object to an attribute set and a structure element.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class MasterdataAssortmentObjectNode
    {
        public Guid objectGuid { get; set; }
        public Guid attributeSetId { get; set; }
        public Guid structureElementId { get; set; }
    }
}
