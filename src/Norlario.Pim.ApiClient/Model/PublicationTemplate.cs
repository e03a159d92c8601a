/*
 * A publication template with name and description, an optional e-business template id and
 * structure element, and numeric template and template-set types. It also holds project and
 * mandant ids and modification details.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class PublicationTemplate
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int? eBusinessTemplateId { get; set; }
        public Guid? structureElement { get; set; }
        public int? templateType { get; set; }
        public int? templateSetType { get; set; }
        public int? projectId { get; set; }
        public int? mandantId { get; set; }
        public string modificationDate { get; set; }
        public string modificationUser { get; set; }
    }
}
