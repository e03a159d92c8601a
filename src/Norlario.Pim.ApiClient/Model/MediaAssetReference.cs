/*
 * An asset's Guid, name and string id, with the list of its MediaAssetFileReference files.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class MediaAssetReference
    {
        public Guid assetGuid { get; set; }
        public string assetName { get; set; }
        public string assetId { get; set; }
        public List<MediaAssetFileReference> mediaAssetFiles { get; set; }
    }
}
