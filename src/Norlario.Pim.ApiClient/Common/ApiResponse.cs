using System;
using System.Collections.Generic;
using System.Net;

namespace Norlario.Pim.ApiClient.Common
{
    /// <summary>
    /// API Response
    /// </summary>
    public class ApiResponse<T>
    {
        /// <summary>
        /// Gets or sets the status code (HTTP status code)
        /// </summary>
        /// <value>The status code.</value>
        public HttpStatusCode StatusCode { get; private set; }

        /// <summary>
        /// Gets or sets the HTTP headers
        /// </summary>
        /// <value>HTTP headers</value>
        public IDictionary<String, String> Headers { get; private set; }

        /// <summary>
        /// Gets or sets the data (parsed HTTP body)
        /// </summary>
        /// <value>The data.</value>
        public T Data { get; private set; }

        /// <summary>
        /// Gets or sets the offset of the next page, null on the last page
        /// </summary>
        public int? NextPage { get; private set; }

        /// <summary>
        /// Gets or sets the count of all data the server holds for the request
        /// </summary>
        public int? MaxDataCount { get; private set; }

        /// <summary>
        /// Gets or sets the message of the server
        /// </summary>
        public String Message { get; set; }

        /// <summary>
        /// True if the status code is a success code (2xx)
        /// </summary>
        public bool IsSuccessful
        {
            get { return (int)StatusCode >= 200 && (int)StatusCode <= 299; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiResponse&lt;T&gt;" /> class.
        /// </summary>
        /// <param name="statusCode">HTTP status code.</param>
        /// <param name="headers">HTTP headers.</param>
        /// <param name="data">Data (parsed HTTP body)</param>
        /// <param name="nextPage">Offset of the next page</param>
        /// <param name="maxDataCount">Count of all data</param>
        public ApiResponse(HttpStatusCode statusCode, IDictionary<String, String> headers, T data, int? nextPage, int? maxDataCount)
        {
            this.StatusCode = statusCode;
            this.Headers = headers;
            this.Data = data;
            this.NextPage = nextPage;
            this.MaxDataCount = maxDataCount;
        }
    }
}
