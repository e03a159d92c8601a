/*
 * Attribute-set definitions that carry a name and a description. The two subclasses differ only in
 * the usage type they set after the base constructor runs: 1 for assortment sets and 2 for
 * publication sets.
 */
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient.Data.Attributset
{
    public class BaseAttributeset : Model.Attributeset
    {
        public BaseAttributeset(string name, string description = "")
        {
            this.name = name;
            this.description = description;
        }
    }

    public class AssortmentAttributeset : BaseAttributeset
    {
        public AssortmentAttributeset(string name, string description = "") : base(name, description)
        {
            this.usageTypeId = 1;
        }
    }

    public class PublicationAttributeset : BaseAttributeset
    {
        public PublicationAttributeset(string name, string description = "") : base(name, description)
        {
            this.usageTypeId = 2;
        }
    }
}
