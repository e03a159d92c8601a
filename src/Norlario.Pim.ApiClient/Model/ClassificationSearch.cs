/*
 * Search input made of a classification, a class filter string and a list of SearchClassFeature
 * items.
 */
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class ClassificationSearch
    {
        public string classification { get; set; }
        public string classFilter { get; set; }
        public List<SearchClassFeature> features { get; set; }
    }
}
