/*
 * One classification feature: string id and code, preferred name, an optional unit id with unit
 * code and name, and a list of ClassificationFeatureValue entries.
 */
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class ClassificationFeature
    {
        public string id { get; set; }
        public string featureCode { get; set; }
        public string featurePreferredName { get; set; }
        public int? unitId { get; set; }
        public string unitCode { get; set; }
        public string unitPreferredName { get; set; }
        public List<ClassificationFeatureValue> featureValues { get; set; }
    }
}
