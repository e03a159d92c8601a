/*
 * Plain data holder for an assortment record with no behavior. Unset Guid members read as
 * Guid.Empty, withAutoUpdate may be null, and all three dates stay unparsed strings.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class Assortment
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string barcodePrefix { get; set; }
        public Guid structureElementSetDefId { get; set; }
        public bool? withAutoUpdate { get; set; }
        public string lastUpdateDate { get; set; }
        public string creationDate { get; set; }
        public string modificationDate { get; set; }
    }
}
