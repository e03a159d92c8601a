/*
 * Plain data for a dimension group: id, optional language, dimension and attribute-dimension
 * codes, a write-protection flag, its UsageType list and per-language LanguageDependentText names.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class DimensionGroup
    {
        public Guid id { get; set; }
        public int? languageTypeId { get; set; }
        public int? dimensionTypeId { get; set; }
        public List<UsageType> usageTypes { get; set; }
        public bool? writeProtected { get; set; }
        public int? attributeDimensionId { get; set; }
        public List<LanguageDependentText> languageDependentTexts { get; set; }
    }
}
