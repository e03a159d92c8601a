/*
 * Plain data for a category group: id, name, group number and aggregation strings, a structure
 * element id, two optional flags and an unparsed modification date.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class CategoryGroup
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string attributeCategoryGroupNr { get; set; }
        public string attributeCategoryGroupAggregation { get; set; }
        public Guid structureElementId { get; set; }
        public bool? isComet { get; set; }
        public bool? isPublish { get; set; }
        public string modificationDate { get; set; }
    }
}
