/*
 * Links an object to a category definition and a category group by Guid, with an unparsed
 * modification date string.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class DataPoolCategoryLink
    {
        public Guid id { get; set; }
        public Guid objectId { get; set; }
        public Guid attributeCategoryDefId { get; set; }
        public Guid attributeCategoryGroupId { get; set; }
        public string modificationDate { get; set; }
    }
}
