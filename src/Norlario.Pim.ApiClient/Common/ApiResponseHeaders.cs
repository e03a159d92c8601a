using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;

namespace Norlario.Pim.ApiClient.Common
{
    /// <summary>
    /// The headers of a response as ApiResponse holds them
    /// </summary>
    public static class ApiResponseHeaders
    {
        /// <summary>
        /// One entry a header name: the values of a header the server sends more than once are joined with ", "
        /// </summary>
        public static Dictionary<String, String> ToHeaderDictionary(this IEnumerable<HeaderParameter> headers)
        {
            // GroupBy keeps repeated names from making ToDictionary throw. Names are compared
            // case-sensitively, so differently cased names stay separate entries.
            return headers.GroupBy(x => x.Name).ToDictionary(x => x.Key, x => String.Join(", ", x.Select(h => h.Value)));
        }
    }
}
