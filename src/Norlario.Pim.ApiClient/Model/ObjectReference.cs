/*
 * A typed link from a parent data object to a target data object, each with its data pool GUID. It
 * carries per-language reference values, optional print flags and an order number.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class ObjectReference
    {
        public Guid referenceGuid { get; set; }
        public Guid typeGuid { get; set; }
        public string modificationDate { get; set; }
        public Guid parentDataPoolGuid { get; set; }
        public ObjectNode parentDataObject { get; set; }
        public Guid targetDataPoolGuid { get; set; }
        public ObjectNode targetDataObject { get; set; }
        public List<ObjectReferenceValue> referenceValues { get; set; }
        public bool? parentObjectPrint { get; set; }
        public bool? objectPrint { get; set; }
        public int? orderNr { get; set; }
    }
}
