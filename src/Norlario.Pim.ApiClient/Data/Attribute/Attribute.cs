/*
 * Builds an attribute definition with fixed defaults: it is never a key attribute and always takes
 * usage type 1. Its language type, attribute type and master-data flag come from the two enum
 * arguments.
 */
using System;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient.Data.Attribute
{
    public class BaseAttribut : Model.Attribute
    {
        public enum DataPoolOrigin
        {
            MasterData = 0,
            InternalData = 1
        };

        public enum LanguageType
        {
            Dependend = -2,
            Neutral = -1
        };

        public BaseAttribut(string name, string description = "", LanguageType languageType = LanguageType.Neutral, DataPoolOrigin dataPoolOrigin= DataPoolOrigin.MasterData)
        {
            this.isKeyAttribute = false;
            this.usageTypeId = 1;

            this.name = name;
            this.description = description;
            // The enum is stored as its number, so Neutral becomes -1 and Dependend becomes -2.
            this.languageTypeId = (int)languageType;
            // Any value other than MasterData, including an out-of-range cast, takes attribute
            // type 2 and clears the master-data flag.
            if (dataPoolOrigin == DataPoolOrigin.MasterData)
            {
                this.attributeTypeId = 1;
                this.isMasterdata = true;
            }
            else
            {
                this.attributeTypeId = 2;
                this.isMasterdata = false;
            }
        }
    }
}
