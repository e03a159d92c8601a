/*
 * Holds the same identifying fields as ClassificationClass plus a features list of
 * ClassificationFeature entries, each with its unit and values; the list is null until assigned.
 */
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class ClassificationClassFeature
    {
        public int? id { get; set; }
        public string classificationName { get; set; }
        public string classificationVersion { get; set; }
        public string language { get; set; }
        public string classCode { get; set; }
        public string classCodedName { get; set; }
        public string className { get; set; }
        public List<ClassificationFeature> features { get; set; }
    }
}
