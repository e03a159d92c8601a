/*
 * One localized name of a usage type, linked by usageTypeId and keyed by UI language id.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class NormTextconserveUsageTypeDictionary
    {
        public Guid id { get; set; }
        public Guid usageTypeId { get; set; }
        public int uiLanguageId { get; set; }
        public string name { get; set; }
        public string modificationDate { get; set; }
    }
}
