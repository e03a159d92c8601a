/*
 * One language's values on a reference: attribute GUID and text, plus the parent attribute's GUID
 * and text.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class ObjectReferenceValue
    {
        public int? languageId { get; set; }
        public Guid? attributeGuid { get; set; }
        public string attributeText { get; set; }
        public Guid? parentAttributeGuid { get; set; }
        public string parentAttributeText { get; set; }
    }
}
