/*
 * Links a language code and an optional external id to a ClassificationInfo through
 * classificationInfoId.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class ClassificationInfoLanguage
    {
        public Guid id { get; set; }
        public Guid classificationInfoId { get; set; }
        public string languageCode { get; set; }
        public int? externalClassificationId { get; set; }
    }
}
