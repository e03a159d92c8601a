/*
 * A publication and its settings: the id of its structure element set definition, and auto-update
 * flags for data and prices. It also holds a barcode prefix, high- and low-resolution root paths,
 * page layout, project and mandant ids, XML output flags, and three dates as strings.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class Publication
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public Guid structureElementSetDefId { get; set; }
        public bool? withAutoUpdate { get; set; }
        public bool? withAutoUpdatePrice { get; set; }
        public string barcodePrefix { get; set; }
        public string highResRootPath { get; set; }
        public string lowResRootPath { get; set; }
        public int? pageLayoutId { get; set; }
        public int? projectId { get; set; }
        public int? mandantId { get; set; }
        public bool? xmlWriteRaw { get; set; }
        public bool? xmlValueEncoding { get; set; }
        public string lastUpdateDate { get; set; }
        public string creationDate { get; set; }
        public string modificationDate { get; set; }
    }
}
