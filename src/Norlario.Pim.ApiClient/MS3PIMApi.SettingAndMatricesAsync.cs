/*
 * Asynchronous wrappers for PIM REST endpoints: calculated attribute functions, a named setting,
 * the pre- and post-import procedures, and paged meta, masterdata and assortment matrices keyed by
 * a session id. Every method runs the same pipeline. It validates required arguments and throws
 * ApiException(400) before any network call, then builds the path and query and copies
 * Configuration.DefaultHeader with a JSON Accept header added. It then serializes any body, sends
 * through Configuration.ApiClient.CallApiAsync, lets ExceptionFactory turn the raw response into
 * an exception, and finally unwraps an ApiMessageEnvelope<T> into ApiResponse<T>. The methods keep
 * no state of their own; they read Configuration and ExceptionFactory from the rest of the partial
 * class, and nothing here enforces an order between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient
{
    public partial class MS3PIMApi
    {
        /// <summary>
        /// Fetches the list of calculated attribute functions with a GET and no body; uiLanguageId
        /// is the only input and is optional, so a call with no arguments is valid and sends no
        /// query string.
        /// </summary>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.CalculatedAttributeFunction>>> GetCalculatedAttributeFunctionsAsync(int? uiLanguageId = null, System.Threading.CancellationToken cancellationToken = default)
        {

            // The path is fixed and has no placeholders, which is why pathParams is passed along
            // empty.
            var path = "/v1/calculatedattributefunctions";

            Dictionary<String, String> pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // The copy constructor gives each call its own header dictionary, so adding Accept
            // below never changes the shared DefaultHeader; DefaultHeader must not already hold an
            // Accept key, since Dictionary.Add throws ArgumentException on a duplicate key.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // The list is empty because a GET carries no body; whatever SelectHeaderContentType
            // returns for an empty list is handed straight to CallApiAsync.
            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Accept is added only when a value was selected, so a null selection leaves the
            // request without an explicit Accept header.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // A null uiLanguageId omits the parameter entirely; a value such as 3 adds one
            // uiLanguageId entry holding ParameterToString(3).
            if (uiLanguageId != null) queryParams.Add(new KeyValuePair<String, String>("uiLanguageId", Configuration.ApiClient.ParameterToString(uiLanguageId)));

            // The awaited result is cast to RestSharp.RestResponse so status code and headers can
            // be read below; an explicit cast throws InvalidCastException if another type comes
            // back. The cancellation token is forwarded unchanged.
            RestSharp.RestResponse localVarResponse = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType, cancellationToken);

            // ExceptionFactory is the only error gate in this method: when it is null, or returns
            // null, a response of any status code goes on to deserialization.
            if (ExceptionFactory != null)
            {
                // The string names the operation for the factory and must be kept in step if the
                // method is renamed.
                Exception exception = ExceptionFactory("GetCalculatedAttributeFunctions", localVarResponse);
                if (exception != null) throw exception;
            }

                // The body is read as an envelope carrying Data, NextPage, MaxDataCount and
                // Message; the explicit cast throws InvalidCastException if Deserialize yields a
                // different type.
                var apiResponse = (ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.CalculatedAttributeFunction>>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.CalculatedAttributeFunction>>));
                // Status code and headers come from the raw response, while payload and paging
                // fields come from the envelope; Message is set by the object initializer after
                // the constructor runs.
                return new ApiResponse<List<Norlario.Pim.ApiClient.Model.CalculatedAttributeFunction>>(localVarResponse.StatusCode, localVarResponse.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message }; 
        
        }
		
        /// <summary>
        /// Sends an ImportProcessParameter as the POST body to the pre-import procedure and returns
        /// a GenericResponse; a null argument fails on the client with code 400 and no request is
        /// made.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<GenericResponse>> PostProcedurePreImportAsync (ImportProcessParameter importParams, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'importParams' is set
            if (importParams == null) 
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'importParams' when calling PostProcedurePreImport");

            // The path is fixed, so the parameters travel only in the body.
            var path = "/v1/procedures/preimport";

            Dictionary<String, String> pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The serialized model is the whole payload: formParams and fileParams stay empty, and
            // the guard above ensures postBody is set on every call that gets this far.
            if (importParams != null) postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter

            // Only the verb differs from the GET methods; the same dictionaries and content type
            // are passed through.
            RestSharp.RestResponse localVarResponse = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // The operation name lets the factory tell this call apart from the post-import
                // call, which is otherwise identical.
                Exception exception = ExceptionFactory("PostProcedurePreImport", localVarResponse);
                if (exception != null) throw exception;
            }

                var apiResponse = (ApiMessageEnvelope<GenericResponse>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<GenericResponse>));
                // The payload is unwrapped as GenericResponse; NextPage and MaxDataCount are
                // copied over just as for the paged calls.
                return new ApiResponse<GenericResponse>(localVarResponse.StatusCode, localVarResponse.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message }; 
        
        }
		
        /// <summary>
        /// Mirrors PostProcedurePreImportAsync with the same parameter type and result; only the
        /// path and the operation name differ, so a change to the shared request shape must be made
        /// in both.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<GenericResponse>> PostProcedurePostImportAsync (ImportProcessParameter importParams, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'importParams' is set
            if (importParams == null) 
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'importParams' when calling PostProcedurePostImport");

            // Same fixed-path pattern as pre-import, with the postimport segment.
            var path = "/v1/procedures/postimport";

            Dictionary<String, String> pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The body is built exactly as in pre-import, from the same ImportProcessParameter
            // model.
            if (importParams != null) postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter

            RestSharp.RestResponse localVarResponse = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // This name must stay distinct from PostProcedurePreImport, or factory logic keyed
                // on it cannot separate the two.
                Exception exception = ExceptionFactory("PostProcedurePostImport", localVarResponse);
                if (exception != null) throw exception;
            }

                var apiResponse = (ApiMessageEnvelope<GenericResponse>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<GenericResponse>));
                return new ApiResponse<GenericResponse>(localVarResponse.StatusCode, localVarResponse.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message }; 
        
        }
		
        /// <summary>
        /// Reads one setting by name with a GET; a null name throws ApiException(400) without a
        /// request, but an empty string passes the guard and is sent as-is.
        /// </summary>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Setting>> GetSettingAsync (string name, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'name' is set
            if (name == null) 
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'name' when calling GetSetting");

            // The name goes into the query, not into the path, so the path stays fixed.
            var path = "/v1/settings";

            Dictionary<String, String> pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // After the guard this condition holds on every call, so the name entry is always
            // added to the query.
            if (name != null) queryParams.Add(new KeyValuePair<String, String>("name", Configuration.ApiClient.ParameterToString(name)));

            RestSharp.RestResponse localVarResponse = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // Factory hook as in the other methods, here identified as GetSetting.
                Exception exception = ExceptionFactory("GetSetting", localVarResponse);
                if (exception != null) throw exception;
            }

                var apiResponse = (ApiMessageEnvelope<Setting>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<Setting>));
                // A single Setting object is unwrapped from the envelope's Data.
                return new ApiResponse<Setting>(localVarResponse.StatusCode, localVarResponse.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message }; 
        
        }
		
        /// <summary>
        /// Reads one page of the meta matrix for a session with a GET; an unset (default) Guid is
        /// rejected with ApiException(400) before any request.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<DataPoolObjectMatrix>> GetMetaMatrixAsync (Guid sessionId, int? nextPageOffset = null, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid)) 
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling GetMetaMatrix");

            // string.Format renders the Guid in its default hyphenated 36-character form of hex
            // digits and hyphens; because the id goes straight into the path, pathParams stays
            // empty.
            var path = string.Format("/v1/meta/matrix/{0}", sessionId);

            Dictionary<String, String> pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // A null offset requests without the parameter; a value such as 100 adds one
            // nextPageOffset entry holding ParameterToString(100).
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            RestSharp.RestResponse localVarResponse = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // The session-level matrix calls each pass their own operation name here.
                Exception exception = ExceptionFactory("GetMetaMatrix", localVarResponse);
                if (exception != null) throw exception;
            }

                var apiResponse = (ApiMessageEnvelope<DataPoolObjectMatrix>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<DataPoolObjectMatrix>));
                // NextPage and MaxDataCount from the envelope are exposed on the result next to
                // the matrix, so callers can see paging state without reading headers.
                return new ApiResponse<DataPoolObjectMatrix>(localVarResponse.StatusCode, localVarResponse.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message }; 
        
        }
		
        /// <summary>
        /// Sends a DataPoolObjectMatrix to the same path that GetMetaMatrixAsync reads, but with
        /// POST; the sessionId guard runs first, so a call missing both arguments reports
        /// sessionId.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<bool>> PostMetaMatrixAsync (Guid sessionId, DataPoolObjectMatrix importParams, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid)) 
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling PostMetaMatrix");

            // verify the required parameter 'importParams' is set
            if (importParams == null) 
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'importParams' when calling PostMetaMatrix");

            // Built the same way as in GetMetaMatrixAsync, so the two calls address the same
            // session resource.
            var path = string.Format("/v1/meta/matrix/{0}", sessionId);

            Dictionary<String, String> pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The matrix is the whole body; there is no query parameter, so nextPageOffset has no
            // meaning for the upload.
            if (importParams != null) postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter

            RestSharp.RestResponse localVarResponse = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // Any exception returned by the factory is thrown before the result is read.
                Exception exception = ExceptionFactory("PostMetaMatrix", localVarResponse);
                if (exception != null) throw exception;
            }

                // The envelope's Data is a bool here, unwrapped into ApiResponse<bool>.
                var apiResponse = (ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<bool>));
                return new ApiResponse<bool>(localVarResponse.StatusCode, localVarResponse.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message }; 
        
        }
		
        /// <summary>
        /// Same shape as GetMetaMatrixAsync, with masterdata in the path in place of meta; the
        /// session guard and paging parameter behave identically.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<DataPoolObjectMatrix>> GetMasterdataMatrixAsync (Guid sessionId, int? nextPageOffset = null, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid)) 
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling GetMasterdataMatrix");

            // The session id forms the last path segment, as in the other matrix calls.
            var path = string.Format("/v1/masterdata/matrix/{0}", sessionId);

            Dictionary<String, String> pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Omitted when null; otherwise sent as a single nextPageOffset query entry.
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            RestSharp.RestResponse localVarResponse = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // Identified to the factory as GetMasterdataMatrix.
                Exception exception = ExceptionFactory("GetMasterdataMatrix", localVarResponse);
                if (exception != null) throw exception;
            }

                var apiResponse = (ApiMessageEnvelope<DataPoolObjectMatrix>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<DataPoolObjectMatrix>));
                // The matrix page and its paging fields are returned together.
                return new ApiResponse<DataPoolObjectMatrix>(localVarResponse.StatusCode, localVarResponse.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message }; 
        
        }
		
        /// <summary>
        /// Posts a DataPoolObjectMatrix to the masterdata matrix of a session, with the same two
        /// guards, in the same order, as PostMetaMatrixAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<bool>> PostMasterdataMatrixAsync (Guid sessionId, DataPoolObjectMatrix importParams, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid)) 
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling PostMasterdataMatrix");

            // verify the required parameter 'importParams' is set
            if (importParams == null) 
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'importParams' when calling PostMasterdataMatrix");

            // Shares its path with GetMasterdataMatrixAsync; only the HTTP method tells reading
            // from writing.
            var path = string.Format("/v1/masterdata/matrix/{0}", sessionId);

            Dictionary<String, String> pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The serialized matrix is the only payload sent.
            if (importParams != null) postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter

            RestSharp.RestResponse localVarResponse = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // Errors surface here only if the factory returns an exception; otherwise the bool
                // envelope is read.
                Exception exception = ExceptionFactory("PostMasterdataMatrix", localVarResponse);
                if (exception != null) throw exception;
            }

                var apiResponse = (ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<bool>));
                // The bool Data is passed through with status code, headers and Message.
                return new ApiResponse<bool>(localVarResponse.StatusCode, localVarResponse.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message }; 
        
        }
		
        /// <summary>
        /// Reads one page of the assortment matrix; the request is built the same way as for the
        /// meta and masterdata matrices, with only the path prefix changed.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<DataPoolObjectMatrix>> GetAssortmentMatrixAsync (Guid sessionId, int? nextPageOffset = null, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid)) 
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling GetAssortmentMatrix");

            // The assortment prefix with the session id appended as the final segment.
            var path = string.Format("/v1/assortment/matrix/{0}", sessionId);

            Dictionary<String, String> pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Paging works as for the other matrices: no entry when null, one nextPageOffset entry
            // otherwise.
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            RestSharp.RestResponse localVarResponse = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType, cancellationToken);

            // Without a factory, a failed response is still handed to Deserialize and the cast
            // below.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetAssortmentMatrix", localVarResponse);
                if (exception != null) throw exception;
            }

                var apiResponse = (ApiMessageEnvelope<DataPoolObjectMatrix>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<DataPoolObjectMatrix>));
                // Returns the DataPoolObjectMatrix page together with the envelope's paging fields
                // and message.
                return new ApiResponse<DataPoolObjectMatrix>(localVarResponse.StatusCode, localVarResponse.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message }; 
        
        }
		
    }
}
