/*
 * One language's text in a text-conserve group, with the group id and a modification date.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class Textconserve
    {
        public Guid id { get; set; }
        public Guid textconserveGroupId { get; set; }
        public int? languageId { get; set; }
        public string textconserveText { get; set; }
        public string modificationDate { get; set; }
    }
}
