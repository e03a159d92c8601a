/*
 * Sends a bodiless POST to the background-services resume endpoint and returns the server's reply
 * as an ApiResponse<string>. The request is built from the shared Configuration, whose default
 * headers and ApiClient pick the headers, make the HTTP call and deserialize the reply. When an
 * ExceptionFactory is set, it sees the raw response first, and any exception it returns is thrown.
 * Otherwise the body is read as an ApiMessageEnvelope<string>. Its Data, NextPage, MaxDataCount
 * and Message are copied into the result along with the status code and headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MS3PIMApi
    {
        /// <summary>
        /// resumes the background services 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (string)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<string>> ResumeBackgroundServicesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var apiPath = "/v1/background-services/resume";
            Dictionary<string, string> pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // Copying DefaultHeader into a new dictionary lets this request add its Accept header
            // without changing the shared defaults; if the defaults already hold an Accept key,
            // the Add below throws.
            var localVarHeaderParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, RestSharp.FileParameter>();
            // The resume call sends no request body, only the path and headers.
            object postBody = null;

            String[] contentTypes = new String[] {
            };
            var contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            String[] accepts = new String[] {
                "application/json"
            };
            var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            // Accept is sent only when the client picked a value from the list above.
            if (accept != null)
                localVarHeaderParams.Add("Accept", accept);
            var localVarResponse = (RestSharp.RestResponse)await Configuration.ApiClient.CallApiAsync(apiPath, RestSharp.Method.Post, queryParams, postBody, localVarHeaderParams, formParams, fileParams, pathParams, contentType, cancellationToken);

                // ExceptionFactory gets the operation name and the raw response; a null return
                // means the response is handled as a success and deserialized.
                if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ResumeBackgroundServices", localVarResponse);
                if (exception != null) throw exception;
            }
            Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<string> data = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<string>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<string>));
            // Status code and headers come from the raw response, while the payload and paging
            // values come from the envelope.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<string>(localVarResponse.StatusCode, localVarResponse.Headers.ToHeaderDictionary(), data.Data, data.NextPage, data.MaxDataCount) { Message = data.Message };
        }
    }
}
