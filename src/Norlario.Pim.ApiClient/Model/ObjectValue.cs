/*
 * One value of an attribute for one language: the import value as text, a raw value and a
 * formatted value, and modification details.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class ObjectValue
    {
        public int? languageId { get; set; }
        public int? formatId { get; set; }
        public string importValue { get; set; }
        public string importTextconserveGroupKey { get; set; }
        public bool? isOverwritten { get; set; }
        public object value { get; set; }
        public string formattedValue { get; set; }
        public string modificationDate { get; set; }
        public string modificationUser { get; set; }
        
        /// <summary>
        /// Clone copies every property into a new instance. Because value is typed object, both
        /// copies share the referenced object when it holds a reference type.
        /// </summary>
        public ObjectValue Clone()
        {
            return new ObjectValue
            {
                languageId = languageId, formatId = formatId, importValue = importValue, isOverwritten = isOverwritten,
                importTextconserveGroupKey = importTextconserveGroupKey, formattedValue = formattedValue,
                value = value, modificationDate = modificationDate, modificationUser = modificationUser
            };
        }
    }
}
