/*
 * Plain data for a masterdata record: id, name, description, structure element set definition id,
 * and creation and modification date strings.
 */
using System;

namespace Norlario.Pim.ApiClient.Model
{
    public class Masterdata
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public Guid structureElementSetDefId { get; set; }
        public string creationDate { get; set; }
        public string modificationDate { get; set; }
    }
}
