/*
 * Places an attribute at an optional position. Clone returns a new node with the same three
 * values, and Category.Clone uses it to copy its list.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class CategoryNode
    {
        public Guid id { get; set; }
        public Guid attributeId { get; set; }
        public int? orderNr { get; set; }

        public CategoryNode Clone()
        {
            return new CategoryNode
            {
                id = this.id,
                attributeId = this.attributeId,
                orderNr = this.orderNr
            };
        }
    }
}
