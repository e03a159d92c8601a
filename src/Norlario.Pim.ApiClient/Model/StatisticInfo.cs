/*
 * Detail on one object in a statistic: an optional index, a reason, the object GUID, a matching
 * key and a GUID-to-number map.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class StatisticInfo
    {
        public int? index { get; set; }
        public string reason { get; set; }
        public Guid objectGuid { get; set; }
        public string matchingKey { get; set; }
        public Dictionary<Guid, int> information { get; set; }
    }
}
