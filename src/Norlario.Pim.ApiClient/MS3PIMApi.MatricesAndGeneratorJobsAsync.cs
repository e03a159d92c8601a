using System;
using System.Linq;
using RestSharp;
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
        /// Imports Assortment DataPoolObject Matrix to the database.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sessionId"></param>
        /// <param name="importParams"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>An ApiResponse containing a Boolean (bool).</returns>
        public async System.Threading.Tasks.Task<ApiResponse<bool>> PostAssortmentMatrixAsync(System.Guid sessionId, DataPoolObjectMatrix importParams, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            // verify the required parameter 'sessionId' is set
            if (sessionId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'sessionId' when calling PostAssortmentMatrix");
            // verify the required parameter 'importParams' is set
            if (importParams == null)
                throw new ApiException(400, "Missing required parameter 'importParams' when calling PostAssortmentMatrix");

            // An empty Guid was already rejected above with a 400 ApiException. So this route
            // always gets a non-empty session segment, and nothing has been sent over the network
            // yet.
            var path = "/v1/assortment/matrix/{sessionId}";
            path = path.Replace("{format}", "json");
            // Guid.ToString() uses the "D" format: 36 characters, 32 hex digits in groups of
            // 8-4-4-4-12 joined by hyphens. All of these are unreserved URI characters, so
            // escaping returns the same text and the path segment stays valid.
            path = path.Replace("{" + "sessionId" + "}", System.Uri.EscapeDataString(sessionId.ToString()));

            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            // The defaults are copied into a new dictionary on every call, so adding Accept below
            // never changes Configuration.DefaultHeader for later calls. If the defaults already
            // hold an "Accept" key, the Add below throws ArgumentException, because Dictionary.Add
            // rejects duplicate keys.
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                    "application/json"
                };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Serialization runs before CallApiAsync, so a model that cannot be serialized fails
            // here without any request being sent.
            if (importParams != null) postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // The cancellation token goes only to CallApiAsync, so cancelling after the response
            // has arrived does not stop the factory check or deserialization. The factory sees the
            // raw response first, and an exception it returns is thrown instead of reading the
            // body. When the factory is null, or returns null, an error status is not turned into
            // an exception here, and the body is still deserialized as an envelope.
            if (ExceptionFactory != null)
            {
                // The operation name is the method name without the Async suffix. A factory that
                // dispatches on this string must be kept in step if the name changes.
                Exception exception = ExceptionFactory("PostAssortmentMatrix", response);
                if (exception != null) throw exception;
            }

            // The explicit cast throws InvalidCastException if Deserialize returns another type.
            // If it returns null, reading envelope.Data below throws NullReferenceException.
            var envelope = (ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<bool>));
            // Status code and headers come from the HTTP response. Data, NextPage, MaxDataCount
            // and Message come from the envelope body. Message is not a constructor argument, so
            // it is set through the initializer after construction.
            return new ApiResponse<bool>(response.StatusCode, response.Headers.ToHeaderDictionary(),
           envelope.Data, envelope.NextPage, envelope.MaxDataCount) {Message = envelope.Message};
        }

        /// <summary>
        /// Exports Publications DataPoolObject Matrix from the database.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sessionId">dentifier of the dataPool. This Guid is present in the URL when the user gets redirected to the integrated software.</param>
        /// <param name="nextPageOffset">Offset for pagination. Use value form MaxOffset property of export response. First Request should point at offset 0 (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>An ApiResponse containing a Model.DataPoolObjectMatrix (Model.DataPoolObjectMatrix).</returns>
        public async System.Threading.Tasks.Task<ApiResponse<DataPoolObjectMatrix>> GetPublicationMatrixAsync(System.Guid sessionId, int? nextPageOffset = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            // verify the required parameter 'sessionId' is set
            if (sessionId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'sessionId' when calling GetPublicationMatrix");

            // GET and POST share this route. Only the method passed to CallApiAsync decides
            // whether the call exports or imports a publication matrix.
            var path = "/v1/publication/matrix/{sessionId}";
            path = path.Replace("{format}", "json");
            path = path.Replace("{" + "sessionId" + "}", System.Uri.EscapeDataString(sessionId.ToString()));

            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                    "application/json"
                };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // A null offset leaves the key out of the query entirely, while 0 is added explicitly.
            // The server therefore sees two different requests for null and 0.
            if (nextPageOffset != null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationMatrix", response);
                if (exception != null) throw exception;
            }

            // Data is typed as DataPoolObjectMatrix. NextPage and MaxDataCount are passed through
            // so the caller can ask for further pages.
            var envelope = (ApiMessageEnvelope<DataPoolObjectMatrix>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<DataPoolObjectMatrix>));
            return new ApiResponse<DataPoolObjectMatrix>(response.StatusCode, response.Headers.ToHeaderDictionary(),
           envelope.Data, envelope.NextPage, envelope.MaxDataCount) {Message = envelope.Message};
        }

        /// <summary>
        /// Imports Publications DataPoolObject Matrix to the database.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sessionId"></param>
        /// <param name="importParams"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>An ApiResponse containing a Boolean (bool).</returns>
        public async System.Threading.Tasks.Task<ApiResponse<bool>> PostPublicationMatrixAsync(System.Guid sessionId, DataPoolObjectMatrix importParams, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            // verify the required parameter 'sessionId' is set
            if (sessionId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'sessionId' when calling PostPublicationMatrix");
            // verify the required parameter 'importParams' is set
            if (importParams == null)
                throw new ApiException(400, "Missing required parameter 'importParams' when calling PostPublicationMatrix");

            // This is the same route as GetPublicationMatrixAsync. The call is told apart only by
            // Method.Post and the request body.
            var path = "/v1/publication/matrix/{sessionId}";
            path = path.Replace("{format}", "json");
            path = path.Replace("{" + "sessionId" + "}", System.Uri.EscapeDataString(sessionId.ToString()));

            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                    "application/json"
                };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // For imports the matrix travels as the request body and the query stays empty. The
            // reply's Data is a bool, not the matrix.
            if (importParams != null) postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPublicationMatrix", response);
                if (exception != null) throw exception;
            }

            // The envelope is read as ApiMessageEnvelope<bool>. A reply shaped for another Data
            // type has to match this cast or it fails here.
            var envelope = (ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<bool>));
            return new ApiResponse<bool>(response.StatusCode, response.Headers.ToHeaderDictionary(),
           envelope.Data, envelope.NextPage, envelope.MaxDataCount) {Message = envelope.Message};
        }

        /// <summary>
        /// Exports DigitalAsset DataPoolObject Matrix from the database.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sessionId">dentifier of the dataPool. This Guid is present in the URL when the user gets redirected to the integrated software.</param>
        /// <param name="nextPageOffset">Offset for pagination. Use value form MaxOffset property of export response. First Request should point at offset 0 (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>An ApiResponse containing a Model.DataPoolObjectMatrix (Model.DataPoolObjectMatrix).</returns>
        public async System.Threading.Tasks.Task<ApiResponse<DataPoolObjectMatrix>> GetDigitalAssetMatrixAsync(System.Guid sessionId, int? nextPageOffset = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            // verify the required parameter 'sessionId' is set
            if (sessionId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'sessionId' when calling GetDigitalAssetMatrix");

            // This is the same route as PostDigitalAssetMatrixAsync. A GET here exports, and the
            // paging offset is the only input besides the session.
            var path = "/v1/digitalasset/matrix/{sessionId}";
            path = path.Replace("{format}", "json");
            path = path.Replace("{" + "sessionId" + "}", System.Uri.EscapeDataString(sessionId.ToString()));

            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                    "application/json"
                };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // As with publications, null omits nextPageOffset and 0 is sent explicitly. Only a
            // non-null value reaches ParameterToString.
            if (nextPageOffset != null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetDigitalAssetMatrix", response);
                if (exception != null) throw exception;
            }

            // The export reply carries the matrix page in Data, with NextPage and MaxDataCount
            // copied onto the returned ApiResponse for paging.
            var envelope = (ApiMessageEnvelope<DataPoolObjectMatrix>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<DataPoolObjectMatrix>));
            return new ApiResponse<DataPoolObjectMatrix>(response.StatusCode, response.Headers.ToHeaderDictionary(),
           envelope.Data, envelope.NextPage, envelope.MaxDataCount) {Message = envelope.Message};
        }


        /// <summary>
        /// Imports DigitalAsset DataPoolObject Matrix to the database.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sessionId"></param>
        /// <param name="importParams"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>An ApiResponse containing a Boolean (bool).</returns>
        public async System.Threading.Tasks.Task<ApiResponse<bool>> PostDigitalAssetMatrixAsync(System.Guid sessionId, DataPoolObjectMatrix importParams, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            // verify the required parameter 'sessionId' is set
            if (sessionId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'sessionId' when calling PostDigitalAssetMatrix");
            // verify the required parameter 'importParams' is set
            if (importParams == null)
                throw new ApiException(400, "Missing required parameter 'importParams' when calling PostDigitalAssetMatrix");

            // This POST imports into the same route that GetDigitalAssetMatrixAsync reads from.
            // The serialized matrix is the only payload.
            var path = "/v1/digitalasset/matrix/{sessionId}";
            path = path.Replace("{format}", "json");
            path = path.Replace("{" + "sessionId" + "}", System.Uri.EscapeDataString(sessionId.ToString()));

            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                    "application/json"
                };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The body is produced before the request, so any serializer failure surfaces here,
            // ahead of the network call.
            if (importParams != null) postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostDigitalAssetMatrix", response);
                if (exception != null) throw exception;
            }

            // The bool in Data comes from the envelope, not from the HTTP status. It is read only
            // after the factory check above has had its chance to throw.
            var envelope = (ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<bool>));
            return new ApiResponse<bool>(response.StatusCode, response.Headers.ToHeaderDictionary(),
           envelope.Data, envelope.NextPage, envelope.MaxDataCount) {Message = envelope.Message};
        }

        /// <summary>
        /// Returns the list of supported settings.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>An ApiResponse containing a List`1 (List`1).</returns>
        public async System.Threading.Tasks.Task<ApiResponse<System.Collections.Generic.List<PIMSetting>>> GetSettingsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            // The route has no placeholders and the query stays empty. Every call therefore sends
            // the same request, apart from the default headers.
            var path = "/v1/settings/all";
            path = path.Replace("{format}", "json");

            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                    "application/json"
                };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetSettings", response);
                if (exception != null) throw exception;
            }

            // Data is typed as List<PIMSetting>. Paging fields are still copied from the envelope,
            // like every other operation here.
            var envelope = (ApiMessageEnvelope<System.Collections.Generic.List<PIMSetting>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<System.Collections.Generic.List<PIMSetting>>));
            return new ApiResponse<System.Collections.Generic.List<PIMSetting>>(response.StatusCode, response.Headers.ToHeaderDictionary(),
            envelope.Data, envelope.NextPage, envelope.MaxDataCount) {Message = envelope.Message};
        }

        /// <summary>
        /// Starts generator job using provided configuration.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="jobDefiniton"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>An ApiResponse containing a Boolean (bool).</returns>
        public async System.Threading.Tasks.Task<ApiResponse<bool>> PostGeneratorJobAsync(GeneratorJobDefinition jobDefiniton, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            // verify the required parameter 'jobDefiniton' is set
            if (jobDefiniton == null)
                throw new ApiException(400, "Missing required parameter 'jobDefiniton' when calling PostGeneratorJob");

            // This route has no session segment. The job is described only by the serialized
            // definition in the body.
            var path = "/v1/generatorjob";
            path = path.Replace("{format}", "json");

            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                    "application/json"
                };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The whole GeneratorJobDefinition becomes the body. The reply's Data is a bool, not a
            // job identifier.
            if (jobDefiniton != null) postBody = Configuration.ApiClient.Serialize(jobDefiniton); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostGeneratorJob", response);
                if (exception != null) throw exception;
            }

            var envelope = (ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<bool>));
            return new ApiResponse<bool>(response.StatusCode, response.Headers.ToHeaderDictionary(),
           envelope.Data, envelope.NextPage, envelope.MaxDataCount) {Message = envelope.Message};
        }

        /// <summary>
        /// Get Generator Job Configuration File, but do not execute code afterwards.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="jobDefiniton"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>An ApiResponse containing a String (string).</returns>
        public async System.Threading.Tasks.Task<ApiResponse<string>> GetGeneratorJobConfigurationAsync(GeneratorJobDefinition jobDefiniton, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            // verify the required parameter 'jobDefiniton' is set
            if (jobDefiniton == null)
                throw new ApiException(400, "Missing required parameter 'jobDefiniton' when calling GetGeneratorJobConfiguration");

            // Despite the Get prefix, this operation sends POST (see the call below), because the
            // job definition has to travel in the request body.
            var path = "/v1/generatorjob/configuration";
            path = path.Replace("{format}", "json");

            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                    "application/json"
                };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The same GeneratorJobDefinition shape as PostGeneratorJobAsync is sent, so a
            // definition built for one call can be passed to the other.
            if (jobDefiniton != null) postBody = Configuration.ApiClient.Serialize(jobDefiniton); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetGeneratorJobConfiguration", response);
                if (exception != null) throw exception;
            }

            // Data is the configuration as a single string. Nothing in this method parses it any
            // further.
            var envelope = (ApiMessageEnvelope<string>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<string>));
            return new ApiResponse<string>(response.StatusCode, response.Headers.ToHeaderDictionary(),
           envelope.Data, envelope.NextPage, envelope.MaxDataCount) {Message = envelope.Message};
        }

        /// <summary>
        /// Pauses all background services for the given period of time (timeoutMins)
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="context"></param>
        /// <param name="timeoutMins">timeout of the pausing command (minutes), default=3 (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>An ApiResponse containing a String (string).</returns>
        public async System.Threading.Tasks.Task<ApiResponse<string>> PauseBackgroundServicesAsync(string context, int? timeoutMins = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {

            // verify the required parameter 'context' is set
            if (context == null)
                throw new ApiException(400, "Missing required parameter 'context' when calling PauseBackgroundServices");

            // The pause parameters go in the query string, and the POST carries no body because
            // postBody stays null.
            var path = "/v1/background-services/pause";
            path = path.Replace("{format}", "json");

            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                    "application/json"
                };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

             // The guard above rejects only null. An empty or whitespace context passes it and is
             // still added to the query.
             if (context != null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("context", Configuration.ApiClient.ParameterToString(context))); // query parameter
            // A null timeoutMins leaves the duration to the server. Zero or negative values are
            // not range-checked here and are sent as given.
            if (timeoutMins != null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("timeoutMins", Configuration.ApiClient.ParameterToString(timeoutMins))); // query parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PauseBackgroundServices", response);
                if (exception != null) throw exception;
            }

            // Data is the string the server returns for the pause command. Status code and headers
            // still come from the HTTP response itself.
            var envelope = (ApiMessageEnvelope<string>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<string>));
            return new ApiResponse<string>(response.StatusCode, response.Headers.ToHeaderDictionary(),
           envelope.Data, envelope.NextPage, envelope.MaxDataCount) {Message = envelope.Message};
        }
    }
}
