/*
 * Names an attribute set and lists its attributes by name and order.
 */
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class AttributesetNode
    {
        public string attributeSetName { get; set; }
        public List<AttributeNodeChild> attributes { get; set; }
    }
}
