/*
 * One attribute of a data object, identified by name and id, with optional flags, order and
 * language type, holding its values.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class ObjectAttribute
    {
        public int? orderNr { get; set; }
        public string attributeName { get; set; }
        public Guid attributeId { get; set; }
        public bool? isOverwritable { get; set; }
        public bool? isKey { get; set; }
        public int? languageType { get; set; }
        public string importClassificationFeatureCode { get; set; }
        public List<ObjectValue> values { get; set; }

        public ObjectAttribute()
        {
            // Starting with an empty list lets callers add values without a null check.
            values = new List<ObjectValue>();
        }

    }
}
