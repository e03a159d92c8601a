/*
 * Points to one attribute value by names: data pool, structure element, object key, attribute, and
 * an optional language.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class ObjectValueReference
    {
        public string dataPoolName { get; set; }
        public string structureElementName { get; set; }
        public string dataPoolObjectKey { get; set; }
        public string attributeName { get; set; }
        public int? languageId { get; set; }
    }
}
