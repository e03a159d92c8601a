/*
 * One parameter row carrying a functionId Guid, optional isList and orderNr values, and
 * string-keyed languageDescriptions that stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class CalculatedAttributeParameter
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public Guid functionId { get; set; }
        public bool? isList { get; set; }
        public int? orderNr { get; set; }
        public Dictionary<string, string> languageDescriptions { get; set; }
    }
}
