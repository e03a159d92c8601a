/*
 * Plain data for a media variant: id, name, script text, export file extension, an optional system
 * flag, and creation and modification dates and user as strings.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class MediaVariant
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string script { get; set; }
        public string exportFileExtension { get; set; }
        public bool? isSystem { get; set; }
        public string creationDate { get; set; }
        public string modificationDate { get; set; }
        public string modificationUser { get; set; }
    }
}
