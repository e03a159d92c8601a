/*
 * Pairs an object Guid with a structure element Guid; no logic.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class AssortmentPublicationObjectNode
    {
        public Guid objectGuid { get; set; }
        public Guid structureElementId { get; set; }
    }
}
