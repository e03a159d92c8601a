/*
 * Describes one asset import: asset and file names, original file name, path, variant settings as
 * strings, a hierarchy list of strings and ObjectAttribute values.
 */
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class DigitalAssetImport
    {
        public string assetname { get; set; }
        public string filename { get; set; }
        public string originalFileName { get; set; }
        public string path { get; set; }
        public string assetVariantGroup { get; set; }
        public string mediaVariantOverwrite { get; set; }
        public List<string> hierarchy { get; set; }
        public List<ObjectAttribute> attributes { get; set; }
    }
}
