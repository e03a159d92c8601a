/*
 * Plain data holder for one table entry tied to an object, attribute and layout. Apart from the
 * strings, every member is non-nullable, so unset Guids read as Guid.Empty and numbers as zero.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class AssortmentObjectTable
    {
        public Guid id { get; set; }
        public Guid objectId { get; set; }
        public Guid attributeId { get; set; }
        public Guid layoutId { get; set; }
        public double width { get; set; }
        public int justify { get; set; }
        public int format { get; set; }
        public int orderNr { get; set; }
        public double tab { get; set; }
        public bool isCrossTableHeader { get; set; }
        public Guid crossTableValueAttributeId { get; set; }
        public string modificationDate { get; set; }
        public string modificationUser { get; set; }
    }
}
