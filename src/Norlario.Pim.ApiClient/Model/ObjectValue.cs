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
        
        public ObjectValue Clone()
        {
            return new ObjectValue
            {
                languageId = languageId, formatId = formatId, importValue = importValue, importTextconserveGroupKey = importTextconserveGroupKey, isOverwritten = isOverwritten,
                value = value, formattedValue = formattedValue, modificationDate = modificationDate, modificationUser = modificationUser
            };
        }
    }
}
