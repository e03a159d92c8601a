/*
 * Pairs a list of object nodes with a list of attribute ids.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class ObjectFilter
    {
        public List<ObjectNode> objectNodes { get; set; }
        public List<Guid> attributeIds { get; set; }
    }
}
