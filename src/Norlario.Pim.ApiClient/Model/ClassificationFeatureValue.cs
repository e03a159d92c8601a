/*
 * A feature value made of a string id, a code and a preferred name.
 */
namespace Norlario.Pim.ApiClient.Model
{
    public class ClassificationFeatureValue
    {
        public string id { get; set; }
        public string featureValueCode { get; set; }
        public string featureValuePreferredName { get; set; }
    }
}
