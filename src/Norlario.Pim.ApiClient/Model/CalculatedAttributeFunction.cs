/*
 * Plain data for a calculated-attribute function: id, name, nullable flags, implementation text
 * with its script language name, and a group id. It also holds a CalculatedAttributeParameter list
 * and languageDescriptions keyed by string, both null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class CalculatedAttributeFunction
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public bool? isBuiltinFunction { get; set; }
        public bool? isCustomizingFunction { get; set; }
        public string implementation { get; set; }
        public string scriptLanguageName { get; set; }
        public int? functionGroupId { get; set; }
        public List<CalculatedAttributeParameter> parameters { get; set; }
        public Dictionary<string, string> languageDescriptions { get; set; }
    }
}
