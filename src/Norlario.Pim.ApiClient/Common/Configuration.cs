using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Common
{
    /// <summary>
    /// Represents a set of configuration settings
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Gets or sets the default Configuration, used by <see cref="MS3PIMApi"/> without a configuration
        /// </summary>
        public static Configuration Default { get; set; } = new Configuration();

        /// <summary>
        /// Default creation of exceptions for a given method name and response object
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            int status = (int)response.StatusCode;
            if (status >= 400)
                return new ApiException(status, String.Format("Error calling {0}: {1}", methodName, response.Content), response.Content);
            if (status == 0)
                return new ApiException(status, String.Format("Error calling {0}: {1}", methodName, response.ErrorMessage), response.ErrorMessage);
            return null;
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration"/> class
        /// </summary>
        public Configuration()
        {
            ApiClient = new ApiClient();
            DefaultHeader = new Dictionary<String, String>();
        }

        /// <summary>
        /// Gets or sets the base path; setting it creates an ApiClient for that path
        /// </summary>
        public String BasePath
        {
            get { return ApiClient.RestClient.Options.BaseUrl.ToString(); }
            set { ApiClient = new ApiClient(value); }
        }

        /// <summary>
        /// Gets or sets the ApiClient that makes the requests
        /// </summary>
        public ApiClient ApiClient { get; set; }

        /// <summary>
        /// Gets or sets the headers sent with every request
        /// </summary>
        public Dictionary<String, String> DefaultHeader { get; set; }
    }
}
