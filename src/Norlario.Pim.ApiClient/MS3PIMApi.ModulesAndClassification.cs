/*
 * Wraps the PIM server's module endpoints (run, stop, logs, progress, publish-XML export) and its
 * classification endpoints (system lists, class search) as synchronous calls that each return an
 * ApiResponse. Each method follows the same steps: reject missing required arguments with
 * ApiException 400, build a relative path, copy the default headers and ask for JSON, serialize
 * any model into the body, then send everything through Configuration.ApiClient.CallApi. Two
 * pieces of shared state drive every call: Configuration provides the client and default headers,
 * and the optional ExceptionFactory decides whether a raw response becomes an exception. Each
 * reply is read as an ApiMessageEnvelope and unwrapped so callers get the data, paging fields and
 * server message.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using System.Linq;

namespace Norlario.Pim.ApiClient {
    public partial class MS3PIMApi {
        /// <summary>
        /// PostModuleRun Starts a module of the davinci pim system
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="runParameter">Module start data</param>
        /// <returns>ApiResponse of PimModuleSession</returns>
        public ApiResponse<PimModuleSession> PostModuleRun(PimModuleRun runParameter) {
            // verify the required parameter 'runParameter' is set
            if (runParameter == null)
                throw new ApiException(400, "Missing required parameter 'runParameter' when calling PostModuleRun");

            // The module to start is named only inside the serialized body, so no id is formatted
            // into this path and pathParams stays empty.
            var path = "/v1/module/run";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // Copying Configuration.DefaultHeader into a new dictionary keeps the Accept header
            // added below out of the shared defaults, so one call cannot leak headers into the
            // next; Dictionary.Add throws ArgumentException if the defaults already hold an Accept
            // key.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody stays null for requests without a model and holds the serialized model
            // otherwise; CallApi receives it in both cases.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {

            };
            // The candidate list is empty, so the Content-Type value is whatever
            // SelectHeaderContentType yields for no candidates.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // Only application/json is offered, and the Accept header is added only when
            // SelectHeaderAccept returns a non-null value.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // runParameter was already checked against null above, so this always sets the body
            // before the request is sent.
            if (runParameter != null) postBody = Configuration.ApiClient.Serialize(runParameter); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // ExceptionFactory is an optional hook run before deserializing: it gets the operation
            // name and the raw response, and any exception it returns is thrown; with no hook set,
            // no status check happens here and every response goes on to deserialization.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostModuleRun", response);
                if (exception != null) throw exception;
            }

            // The server wraps each payload in an ApiMessageEnvelope; the type passed to
            // Deserialize must match the cast, or the cast throws InvalidCastException.
            var deserialize =
                (ApiMessageEnvelope<PimModuleSession>)
                Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<PimModuleSession>));


            // Unwraps the envelope: Data becomes the payload, NextPage and MaxDataCount carry the
            // paging fields, Message is copied through the initializer, and the status code and
            // headers come from the raw response.
            return new ApiResponse<PimModuleSession>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                deserialize.Data, deserialize.NextPage, deserialize.MaxDataCount) { Message = deserialize.Message };

        }

        /// <summary>
        /// PostModuleStop Stops a module of the davincy pim system
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="stopParameter">Module stop data</param>
        /// <returns>ApiResponse of PimModuleSession</returns>
        public ApiResponse<PimModuleSession> PostModuleStop(PimModuleStop stopParameter) {
            // verify the required parameter 'stopParameter' is set
            if (stopParameter == null)
                throw new ApiException(400, "Missing required parameter 'stopParameter' when calling PostModuleStop");

            // Like the run call, the stop request identifies its module only through the
            // serialized body, so the path is fixed.
            var path = "/v1/module/stop";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // A fresh copy of the default headers per call, so adding Accept here does not change
            // Configuration.DefaultHeader.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {

            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // stopParameter is non-null at this point, so the serialized stop data is always sent
            // as the POST body.
            if (stopParameter != null) postBody = Configuration.ApiClient.Serialize(stopParameter); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // Runs the caller's hook with the name PostModuleStop, which lets one factory tell
            // operations apart; a null result means the response is accepted.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostModuleStop", response);
                if (exception != null) throw exception;
            }

            // The reply is read with the same envelope type as PostModuleRun, so both return the
            // affected PimModuleSession.
            var deserialize =
                (ApiMessageEnvelope<PimModuleSession>)
                Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<PimModuleSession>));

            // The session from Data is returned together with the HTTP status, headers and the
            // server's Message.
            return new ApiResponse<PimModuleSession>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                deserialize.Data, deserialize.NextPage, deserialize.MaxDataCount) { Message = deserialize.Message };
        }

        /// <summary>
        /// GetPimModuleLogs Streams log messages from a module session
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sessionid">The session ID.</param>
        /// <param name="fromDate">Get log messages from this date and time on. Must be in ISO 8601 GMT-Format. (optional)</param>
        /// <returns>ApiResponse of List<PimModuleLog></returns>
        public ApiResponse<List<PimModuleLog>> GetPimModuleLogs(int sessionid, string fromDate = "") {
            // verify the required parameter 'sessionid' is set
            if (sessionid == 0)
                throw new ApiException(400, "Missing required parameter 'sessionid' when calling GetPimModuleLogs");

            // Only 0 is rejected above, so any other int, negatives included, is formatted
            // straight into the path; sessionid 42 gives /v1/module/42/logs, which is why
            // pathParams is not used.
            var path = String.Format("/v1/module/{0}/logs", sessionid);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // A GET carries no body, so postBody stays null. fromDate defaults to an empty string,
            // which is not null, so the fromDate query entry below is added even when the caller
            // omits it; only an explicit null leaves it out.
            Object postBody = null;

            // query params
            if (fromDate != null) queryParams.Add(new KeyValuePair<String, String>("fromDate",
                Configuration.ApiClient.ParameterToString(fromDate)));

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {

            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // The Accept header asks for JSON so the log list can be read back into the envelope
            // type used below.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);
            // The hook is named GetPimModuleLogs; if it returns an exception, nothing is
            // deserialized.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("GetPimModuleLogs", response);
                if (exception != null) throw exception;
            }
            // The payload is a list of PimModuleLog inside the envelope, so the type here must
            // stay in step with the cast.
            var deserialize =
                (ApiMessageEnvelope<List<PimModuleLog>>)
                Configuration.ApiClient.Deserialize(response, typeof (ApiMessageEnvelope<List<PimModuleLog>>));

            // NextPage and MaxDataCount are passed on so a caller can tell whether more log
            // messages are available beyond this response.
            return new ApiResponse<List<PimModuleLog>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                deserialize.Data, deserialize.NextPage, deserialize.MaxDataCount) {Message = deserialize.Message };
            
        }

        /// <summary>
        /// PostPimModuleLogs Sends log messages to the server
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sessionid">The session ID.</param>
        /// <param name="logs">The log messages to save.</param>
        /// <returns>ApiResponse of PimModuleSession</returns>
        public ApiResponse<PimModuleSession> PostPimModuleLogs(int sessionid, List<PimModuleLog> logs) {
            // verify the required parameter 'sessionid' is set
            if (sessionid == 0)
                throw new ApiException(400, "Missing required parameter 'sessionid' when calling PostPimModuleLogs");
            // verify the required parameter 'logs' is set
            if (logs == null)
                throw new ApiException(400, "Missing required parameter 'logs' when calling PostPimModuleLogs");

            // Same path as GetPimModuleLogs; only the HTTP method, POST here, separates saving
            // logs from reading them. Session 0 was rejected above, any other value is used as
            // given.
            var path = String.Format("/v1/module/{0}/logs", sessionid);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {

            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Only a null list is rejected, so an empty list passes the check and is serialized
            // and posted as an empty collection.
            if (logs != null) postBody = Configuration.ApiClient.Serialize(logs); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // A non-null exception from the hook stops the call before the session reply is read.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostPimModuleLogs", response);
                if (exception != null) throw exception;
            }
            // The reply is read as a PimModuleSession, not as the logs that were sent.
            var deserialize =
                (ApiMessageEnvelope<PimModuleSession>)
                Configuration.ApiClient.Deserialize(response, typeof (ApiMessageEnvelope<PimModuleSession>));

            // Returns the session data with the status code, headers, paging fields and server
            // message.
            return new ApiResponse<PimModuleSession>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                deserialize.Data, deserialize.NextPage, deserialize.MaxDataCount) { Message = deserialize.Message };
        }


        /// <summary>
        /// PostPimModuleProgress Send the status to the server for a running session.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sessionId">The session ID.</param>
        /// <param name="progress">ProgressData</param>
        /// <returns>ApiResponse of bool</returns>
        public ApiResponse<bool> PostPimModuleProgress(int sessionId, ProgressInfo progress) {
            // verify the required parameter 'sessionId' is set
            if (sessionId == 0)
                throw new ApiException(400, "Missing required parameter 'sessionId' when calling PostPimModuleProgress");
            // verify the required parameter 'progress' is set
            if (progress == null)
                throw new ApiException(400, "Missing required parameter 'progress' when calling PostPimModuleProgress");

            // The session id goes into the path, for example sessionId 7 gives
            // /v1/module/7/progress; as in the log calls, only 0 counts as missing.
            var path = String.Format("/v1/module/{0}/progress", sessionId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {

            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // progress is known to be non-null here, so the serialized ProgressInfo is always the
            // body.
            if (progress != null) postBody = Configuration.ApiClient.Serialize(progress); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // The hook sees the operation name PostPimModuleProgress and the raw response before
            // anything is read from it.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostPimModuleProgress", response);
                if (exception != null) throw exception;
            }

            // The envelope's Data is read as a bool, which becomes the payload of the returned
            // ApiResponse.
            var deserialize =
                (ApiMessageEnvelope<bool>)
                Configuration.ApiClient.Deserialize(response, typeof (ApiMessageEnvelope<bool>));


            // The bool from the envelope is returned with the response status, headers, paging
            // fields and Message.
            return new ApiResponse<bool>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                deserialize.Data, deserialize.NextPage, deserialize.MaxDataCount) {Message = deserialize.Message };

        }

        /// <summary>
        /// Posts a GeneratorJobDefinition to the publish-XML export endpoint and returns the
        /// server's bool reply in an ApiResponse; a null definition is rejected with ApiException
        /// 400 before any request is built.
        /// </summary>
        public ApiResponse<bool> PostModuleExportPublishXML(GeneratorJobDefinition jobDefiniton) {
            // verify the required parameter 'jobDefiniton' is set
            if (jobDefiniton == null)
                throw new ApiException(400, "Missing required parameter 'jobDefiniton' when calling PostModuleExportPublishXML");

            // This path uses the plural modules segment, unlike the other module endpoints in this
            // class, which use module.
            var path = "/v1/modules/exportpublishxml";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {

            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // jobDefiniton has passed the null check, so its serialized form is always sent as the
            // POST body.
            if (jobDefiniton != null) postBody = Configuration.ApiClient.Serialize(jobDefiniton); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // Any exception the hook returns for PostModuleExportPublishXML is thrown here, before
            // the bool reply is read.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostModuleExportPublishXML", response);
                if (exception != null) throw exception;
            }

            // Read with the same bool envelope as PostPimModuleProgress.
            var deserialize =
                (ApiMessageEnvelope<bool>)
                Configuration.ApiClient.Deserialize(response, typeof (ApiMessageEnvelope<bool>));


            // The returned Data is the bool from the envelope, with status, headers and Message
            // from the same response.
            return new ApiResponse<bool>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                deserialize.Data, deserialize.NextPage, deserialize.MaxDataCount) { Message = deserialize.Message };
        }

        /// <summary>
        /// IndexClassificationSystemData before call list of all usable classification systems
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of ClassificationInfo</returns>
        public ApiResponse<List<ClassificationInfo>> IndexClassificationSystemData() {

            // Takes no arguments, so nothing is checked before the request; it is sent as a POST
            // with a null body and no query parameters, while GetClassifcationSystemData reads
            // from a different path by GET.
            var path = "/v1/classification/systems/index";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // No model is serialized in this method, so postBody is still null when CallApi is
            // reached.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {

            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // The hook runs under the name IndexClassificationSystemData; a null result lets the
            // reply go on to deserialization.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("IndexClassificationSystemData", response);
                if (exception != null) throw exception;
            }
            // The reply is read as a list of ClassificationInfo, the same envelope type as
            // GetClassifcationSystemData.
            var deserialize =
                (ApiMessageEnvelope<List<ClassificationInfo>>)
                Configuration.ApiClient.Deserialize(response, typeof (ApiMessageEnvelope<List<ClassificationInfo>>));

            // Returns the list with paging fields, so a caller can read NextPage and MaxDataCount
            // just as for the other list calls.
            return new ApiResponse<List<ClassificationInfo>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                deserialize.Data, deserialize.NextPage, deserialize.MaxDataCount) {Message = deserialize.Message };
        }

        /// <summary>
        /// GetClassifcationSystemData before call list of all usable classification systems
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List<ClassificationInfo></returns>
        public ApiResponse<List<ClassificationInfo>> GetClassifcationSystemData(bool? onlyUsable = null) {
            // No argument is required: onlyUsable is nullable, and when it is null no onlyUsable
            // query entry is sent at all.
            var path = "/v1/classification/systems";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // A GET with no body, so postBody stays null.
            Object postBody = null;

            // query params
            if (onlyUsable != null) queryParams.Add(new KeyValuePair<String, String>("onlyUsable",
                Configuration.ApiClient.ParameterToString(onlyUsable)));

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {

            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // When SelectHeaderAccept returns a value, the JSON Accept header is added to the
            // copied defaults.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // The hook name GetClassifcationSystemData is passed exactly as spelled in the method
            // name.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("GetClassifcationSystemData", response);
                if (exception != null) throw exception;
            }
            // The payload type matches IndexClassificationSystemData, so both calls return
            // ClassificationInfo lists.
            var deserialize =
                (ApiMessageEnvelope<List<ClassificationInfo>>)
                Configuration.ApiClient.Deserialize(response, typeof (ApiMessageEnvelope<List<ClassificationInfo>>));

            // The list is returned with status, headers, paging fields and the server's Message.
            return new ApiResponse<List<ClassificationInfo>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                deserialize.Data, deserialize.NextPage, deserialize.MaxDataCount) {Message = deserialize.Message };
        }


        /// <summary>
        /// SearchClassificationClass Returns the results of a classification search
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List<ClassificationClass></returns>
        public ApiResponse<List<ClassificationClass>> SearchClassificationClass(List<ClassificationSearch>searchTerm) {
            // verify the required parameter 'searchTerm' is set
            if (searchTerm == null)
                throw new ApiException(400, "Missing required parameter 'searchTerm' when calling SearchClassificationClass");

            // The search terms travel in the POST body, so this path carries no ids and no query
            // string.
            var path = "/v1/classification/class/search";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody is set further down from the search terms once the headers are ready.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {

            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Only a null searchTerm is rejected, so an empty list of terms passes and is posted
            // as an empty collection.
            if (searchTerm != null) postBody = Configuration.ApiClient.Serialize(searchTerm); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // A non-null exception from the hook for SearchClassificationClass ends the call
            // before any results are read.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("SearchClassificationClass", response);
                if (exception != null) throw exception;
            }
            // The results come back as a list of ClassificationClass, a different item type from
            // the ClassificationSearch terms that were sent.
            var deserialize =
                (ApiMessageEnvelope<List<ClassificationClass>>)
                Configuration.ApiClient.Deserialize(response, typeof (ApiMessageEnvelope<List<ClassificationClass>>));

            // The matching classes are returned with NextPage and MaxDataCount, so a caller can
            // tell whether the result is complete.
            return new ApiResponse<List<ClassificationClass>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                deserialize.Data, deserialize.NextPage, deserialize.MaxDataCount) {Message = deserialize.Message };
        }
       
    }
}
