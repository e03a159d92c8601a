/*
 * A reference type in a group, with forward and reverse type ids and localized names.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class ReferenceType
    {
        public Guid groupGuid { get; set; }
        public int? typeId { get; set; }
        public int? revTypeId { get; set; }
        public List<ReferenceTypeName> typeNames { get; set; }
    }
}
