/*
 * A named set of structure elements with a description, a structure type id held as a string, and
 * its items.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class StructureElementSet
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string structureTypeId { get; set; }
        public List<StructureElementItem> structureElements { get; set; }
    }
}
