/*
 * One stored cell value, keyed by value id, object, structure element, attribute and optional
 * language. It has optional text-conserve group and free table Guids, and keeps both value and
 * date as strings.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class DataPoolObjectValue
    {
        public Guid dataPoolObjectValueId { get; set; }
        public Guid objectGuid { get; set; }
        public Guid structureElementId { get; set; }
        public Guid attributeId { get; set; }
        public int? languageId { get; set; }
        public string cellValue { get; set; }
        public Guid? textconserveGroupId { get; set; }
        public Guid? freeTableId { get; set; }
        public string modificationDate { get; set; }
    }
}
