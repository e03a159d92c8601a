/*
 * One file of a media asset: variant name, full UNC path, optional version number, original and
 * active flags, file format and generate state.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class MediaAssetFileReference
    {
        public string variantName { get; set; }
        public string fullUNCPath { get; set; }
        public int? fileVersion { get; set; }
        public bool? isOriginal { get; set; }
        public bool? isActiveVersion { get; set; }
        public string fileFormat { get; set; }
        public string generateState { get; set; }
    }
}
