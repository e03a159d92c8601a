/*
 * Category data with a deep-copy method. Clone builds a new Category with every scalar member
 * copied. When attributes is non-null, the clone gets a fresh list filled with CategoryNode.Clone
 * results, so edits to the copy's list or nodes leave the original untouched. A null attributes
 * list stays null in the clone rather than becoming empty.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class Category
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public Guid structureElementId { get; set; }
        public int? usageTypeId { get; set; }
        public Guid attributeSetDefId { get; set; }
        public Guid? attributeSetTypeId { get; set; }
        public Guid attributeCategoryGroupId { get; set; }
        public bool? attributeCategoryIsManual { get; set; }
        public List<CategoryNode> attributes { get; set; }
        public string modificationDate { get; set; }

        /// <summary>
        /// Strings are shared between original and copy, which strings' immutability makes
        /// harmless; Guid and nullable members are copied by value.
        /// </summary>
        public Category Clone()
        {
            Category clonedCategory = new Category
            {
                id = this.id,
                name = this.name,
                description = this.description,
                structureElementId = this.structureElementId,
                usageTypeId = this.usageTypeId,
                attributeSetDefId = this.attributeSetDefId,
                attributeSetTypeId = this.attributeSetTypeId,
                attributeCategoryGroupId = this.attributeCategoryGroupId,
                attributeCategoryIsManual = this.attributeCategoryIsManual,
                modificationDate = this.modificationDate
            };

            if (this.attributes != null)
            {
                clonedCategory.attributes = new List<CategoryNode>();
                foreach (var item in this.attributes)
                {
                    // Each node is cloned, not added by reference; for example, two nodes yield
                    // two new CategoryNode objects with equal id, attributeId and orderNr. A null
                    // entry would throw here.
                    clonedCategory.attributes.Add(item.Clone());
                }
            }

            return clonedCategory;
        }
    }
}
