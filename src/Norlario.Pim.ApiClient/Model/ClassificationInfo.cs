/*
 * Describes a classification with its database file name, an optional order and a databaseIndex
 * list of per-language ClassificationInfoLanguage entries.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class ClassificationInfo
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string databaseFileName { get; set; }
        public int? orderNr { get; set; }
        public List<ClassificationInfoLanguage> databaseIndex { get; set; }
    }
}
