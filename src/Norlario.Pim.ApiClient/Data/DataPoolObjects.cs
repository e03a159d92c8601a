/*
 * Collects import values in memory as a list of data objects, each holding attributes that each
 * hold per-language values. A caller gets a handler from DataPoolObject for one structure element,
 * attribute set and object id, then chains AddValue calls on it. Each call goes back to the owning
 * list, which finds or creates the matching object, attribute and language value and overwrites
 * its import value. Getting a handler adds nothing; the object enters the list on the first
 * AddValue.
 */
using System;
using System.Collections.Generic;
using Norlario.Pim.ApiClient.Model;
using System.Linq;
using System.Globalization;

namespace Norlario.Pim.ApiClient.Data
{
    public class BaseDataPoolObjects : List<DataObject>
    {
        /// <summary>
        /// A handler holds only the key triple and its owning list, not a data object, so it can be
        /// kept and reused. Two handlers with the same key write to the same object.
        /// </summary>
        public class DataPoolObjectHandler
        {
            private Guid _structureElementId;
            private string _attributeSetName;
            private String _objectId;
            private BaseDataPoolObjects _dataPoolObjects;

            internal DataPoolObjectHandler(BaseDataPoolObjects dataPoolObjects, Guid structureElementId, string attributeSetName, string objectId)
            {
                _dataPoolObjects = dataPoolObjects;
                _structureElementId = structureElementId;
                _attributeSetName = attributeSetName;
                _objectId = objectId;
            }
            public bool IsEqual(DataObject dataObject)
            {
                // A match needs all three parts; string == compares ordinally and is
                // case-sensitive.
                return _structureElementId == dataObject.structureElementId && _attributeSetName == dataObject.attributeSetName && _objectId == dataObject.objectId;
            }

            public DataPoolObjectHandler AddValue(string attributeName, string value, int languageId=-1)
            {
                _dataPoolObjects.AddValue(this, attributeName, value, languageId);
                return this;
            }

            public DataPoolObjectHandler AddValue(string attributeName, int value, int languageId=-1)
            {
                _dataPoolObjects.AddValue(this, attributeName, value, languageId);
                return this;
            }

            public DataPoolObjectHandler AddValue(string attributeName, decimal value, int languageId=-1)
            {
                _dataPoolObjects.AddValue(this, attributeName, value, languageId);
                return this;
            }

            /// <summary>
            /// Stamps the handler's key onto a new object so that later IsEqual lookups find it.
            /// </summary>
            public void SetDataPoolObject(DataObject dataObject)
            {
                dataObject.structureElementId = _structureElementId;
                dataObject.attributeSetName = _attributeSetName;
                dataObject.objectId = _objectId;
            }
        }

        public DataPoolObjectHandler DataPoolObject(Guid structureElementId, string attributeSetName, string objectId)
        {
            return new DataPoolObjectHandler(this, structureElementId, attributeSetName, objectId);
        }

        internal void AddValue(DataPoolObjectHandler handler, string attributeName, string value, int languageId=-1)
        {
            var oVal = GetObjectValue(handler, attributeName, languageId);
            oVal.importValue = value;
        }


        internal void AddValue(DataPoolObjectHandler handler, string attributeName, int value, int languageId=-1)
        {
            var oVal = GetObjectValue(handler, attributeName, languageId);
            oVal.importValue = value.ToString(CultureInfo.InvariantCulture);
        }

        internal void AddValue(DataPoolObjectHandler handler, string attributeName, decimal value, int languageId =-1)
        {
            var oVal = GetObjectValue(handler, attributeName, languageId);
            // Invariant culture keeps the text independent of the thread culture, so decimal
            // 1234.5 becomes "1234.5" and not "1234,5".
            oVal.importValue = value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Three find-or-create steps, each a linear scan: the object by key, the attribute by
        /// exact name, and the value by language id. A repeated call with the same arguments
        /// returns the same ObjectValue, so the last AddValue wins. When no language is given, the
        /// language id is -1.
        /// </summary>
        private ObjectValue GetObjectValue(DataPoolObjectHandler handler, string attributeName, int languageId)
        {
            var dataPoolObject = this.FirstOrDefault(obj => handler.IsEqual(obj));
            if (dataPoolObject == null)
            {
                dataPoolObject = new DataObject();
                dataPoolObject.attributes = new List<ObjectAttribute>();
                handler.SetDataPoolObject(dataPoolObject);
                this.Add(dataPoolObject);
            }

            var attr = dataPoolObject.attributes.FirstOrDefault(existing => existing.attributeName == attributeName);
            if (attr == null)
            {
                attr = new ObjectAttribute();
                attr.values = new List<ObjectValue>();
                attr.attributeName = attributeName;
                dataPoolObject.attributes.Add(attr);
            }


            var val = attr.values.FirstOrDefault(oval => oval.languageId == languageId);
            if (val == null)
            {
                val = new ObjectValue();
                val.languageId = languageId;
                attr.values.Add(val);
            }

            return val;
        }
    }

    public class DigitalAssettDataPoolObjects : BaseDataPoolObjects
    {
    }

    public class MasterdataDataPoolObjects : BaseDataPoolObjects
    {
    }

    public class AssortmentDataPoolObjects : BaseDataPoolObjects
    {
    }

    public class PublicationDataPoolObjects : BaseDataPoolObjects
    {
    }
}
