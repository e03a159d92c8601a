/*
 * Holds an API version as optional major and minor numbers with a description.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Norlario.Pim.ApiClient.Model {
        public class ApiVersion
        {
                /// <summary>
                /// Nullable, so an unset number stays null instead of zero.
                /// </summary>
                public int? major { get; set; }
                public int? minor { get; set; }
                public string description { get; set; }
        }
}
