/*
 * Pairs a usage type GUID with its optional numeric usage type id.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class UsageType
    {
        public Guid id { get; set; }
        public int? usageTypeId { get; set; }
    }
}
