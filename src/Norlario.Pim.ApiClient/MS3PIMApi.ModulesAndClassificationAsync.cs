/*
 * Wraps nine REST endpoints, under the /v1/module, /v1/modules and /v1/classification routes, as
 * async methods that all follow the same sequence. Each method first rejects a missing required
 * argument (zero id, empty Guid or null object) with an ApiException carrying 400, before any
 * request is built. It then fills any path placeholder, copies the configured default headers,
 * adds an Accept header and either a query parameter or a serialized body, and hands everything to
 * Configuration.ApiClient.CallApiAsync. The raw RestResponse goes to ExceptionFactory, when one is
 * set, which may throw. Otherwise the body is deserialized as an ApiMessageEnvelope<T> and
 * rewrapped into an ApiResponse<T> with status, headers, payload, paging fields and message. Calls
 * share no state with each other beyond reading Configuration and ExceptionFactory.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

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
        /// Retrieve overview of pim module logs asynchronously.
        /// </summary>
        /// <param name="sessionid">Module session id.</param>
        /// <param name="fromDate">If specified, retrieves or returns pim module logs with newer timestamps than specified. (optional)</param>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">
        /// 
        /// </exception>
        /// <returns>Collection of fileType values </returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.PimModuleLog>>> GetPimModuleLogsAsync(int sessionid, string fromDate = "", CancellationToken cancellationToken = default){
            // verify the required parameter 'sessionid' is set
            if (sessionid == 0)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionid' when calling GetPimModuleLogs");
            
            // The literal {sessionid} token is swapped by plain string replacement;
            // PostPimModuleLogsAsync uses this same route, so only the HTTP verb passed to
            // CallApiAsync tells the two calls apart.
            var path = "/v1/module/{sessionid}/logs";
            // string.Format writes the id as decimal text, so sessionid 42 yields
            // "/v1/module/42/logs". Only zero is rejected above, so a negative id such as -7
            // passes and produces "/v1/module/-7/logs".
            path = path.Replace("{sessionid}", string.Format("{0}", sessionid));
            
            // Stays empty because the id was already written into path; it is passed on only
            // because CallApiAsync takes it as an argument.
            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            // A list of pairs rather than a dictionary; in this method only fromDate can be added
            // to it.
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            
            // Copies the default headers into a fresh dictionary so the Accept entry added below
            // lands in this request's copy and not in Configuration.DefaultHeader. The copy uses
            // the default case-sensitive comparer and Dictionary.Add throws ArgumentException on a
            // duplicate key, so DefaultHeader must not already hold an entry keyed exactly
            // "Accept".
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            // Form and file collections stay empty in every method of this class; they only fill
            // out the CallApiAsync signature.
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            // A GET sends no body, so postBody reaches CallApiAsync as null.
            object postBody = null;

            // No request content types are declared, so the content type used is whatever
            // SelectHeaderContentType picks from an empty array.
            string[] httpContentTypes_ = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes_);
            // to determine the Accept header
            string[] httpHeaderAccepts_ = new string[] {
                "application/json"
            };
            // Only application/json is offered, so the Accept value is chosen from that single
            // entry by SelectHeaderAccept.
            string httpHeaderAccept_ = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts_);
            // When the selection is null, no Accept header is added and the request goes out with
            // the copied default headers alone.
            if (httpHeaderAccept_ != null)
                headerParams.Add("Accept", httpHeaderAccept_);
            // The default for fromDate is an empty string, which passes this null check, so a
            // fromDate pair is added on every call unless the caller passes null explicitly.
            if (fromDate != null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("fromDate", Configuration.ApiClient.ParameterToString(fromDate))); // query parameter

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // ExceptionFactory is optional: when it is null, no status check happens here and any
            // response, including an error reply, goes straight on to deserialization.
            if (ExceptionFactory != null)
            {
                // The operation name tells the factory which call produced the response; a null
                // return means the response is accepted and processing continues.
                Exception exception = ExceptionFactory("GetPimModuleLogs", apiResponse);
                if (exception != null) throw exception;
            }
            // Every payload arrives wrapped in an ApiMessageEnvelope, so the body is read as the
            // envelope type and cast back from the object Deserialize returns. An object of
            // another type makes the cast throw InvalidCastException, and a null makes the member
            // access on the next line throw NullReferenceException.
            var result = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.PimModuleLog> >)Configuration.ApiClient.Deserialize(apiResponse, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.PimModuleLog> >));
            // Unwraps the envelope: Data becomes the payload, NextPage and MaxDataCount are
            // carried over for paging, and Message is set through the object initializer, while
            // status code and headers come from the raw RestResponse.
            return new ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.PimModuleLog>>(apiResponse.StatusCode,apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount){Message = result.Message};

        }
        /// <summary>
        /// Post overview of pim module logs asynchronously.
        /// </summary>
        /// <param name="sessionid">Specifies the pim module session id.</param>
        /// <param name="logs">List of pim module logs to post.</param>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">
        /// 
        /// </exception>
        /// <returns>Module logs received OK </returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.PimModuleSession>> PostPimModuleLogsAsync(int sessionid, System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.PimModuleLog> logs, CancellationToken cancellationToken = default){
            // verify the required parameter 'sessionid' is set
            if (sessionid == 0)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionid' when calling PostPimModuleLogs");
            // verify the required parameter 'logs' is set
            if (logs == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'logs' when calling PostPimModuleLogs");
            
            // Same route as GetPimModuleLogsAsync; the Method.Post passed below is what makes this
            // call a write.
            var path = "/v1/module/{sessionid}/logs";
            // As in the GET, sessionid 42 gives "/v1/module/42/logs", and a negative id passes the
            // zero-only guard.
            path = path.Replace("{sessionid}", string.Format("{0}", sessionid));
            
            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            // Starts as null and is replaced below by the serialized logs.
            object postBody = null;

            string[] httpContentTypes_ = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes_);
            // to determine the Accept header
            string[] httpHeaderAccepts_ = new string[] {
                "application/json"
            };
            string httpHeaderAccept_ = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts_);
            if (httpHeaderAccept_ != null)
                headerParams.Add("Accept", httpHeaderAccept_);
            // The guard at the top means logs is non-null here, so the body is always the
            // serialized list; an empty list passes that guard and is posted as it is.
            if (logs != null) postBody = Configuration.ApiClient.Serialize(logs); // http body (model) parameter

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // Runs before deserialization, so an exception built by the factory is thrown before
            // any attempt to read a PimModuleSession from the reply.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPimModuleLogs", apiResponse);
                if (exception != null) throw exception;
            }
            // Although a list of logs goes in, the reply envelope is read as a single
            // PimModuleSession rather than a list.
            var result = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < Norlario.Pim.ApiClient.Model.PimModuleSession >)Configuration.ApiClient.Deserialize(apiResponse, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < Norlario.Pim.ApiClient.Model.PimModuleSession >));
            // NextPage and MaxDataCount are copied even for this single-object reply, taking
            // whatever the envelope holds.
            return new ApiResponse<Norlario.Pim.ApiClient.Model.PimModuleSession>(apiResponse.StatusCode,apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount){Message = result.Message};

        }
        /// <summary>
        /// Post progress of pim module asynchronously.
        /// </summary>
        /// <param name="sessionId">The current session id used by the PIM module when it connected (and login).</param>
        /// <param name="progress">Progress data containing information about what is currently done in the module, and also how many steps have been completed, and what is the total amount of steps that needs to be done.</param>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">
        /// 
        /// </exception>
        /// <returns>Progress received OK </returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<bool>> PostPimModuleProgressAsync(int sessionId, Norlario.Pim.ApiClient.Model.ProgressInfo progress, CancellationToken cancellationToken = default){
            // verify the required parameter 'sessionId' is set
            if (sessionId == 0)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling PostPimModuleProgress");
            // verify the required parameter 'progress' is set
            if (progress == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'progress' when calling PostPimModuleProgress");
            
            // The token here is spelled {sessionId} with a capital I; string.Replace is
            // case-sensitive, so the literal and the Replace argument must match exactly or the
            // braces stay in the URL.
            var path = "/v1/module/{sessionId}/progress";
            // With sessionId 3 the path becomes "/v1/module/3/progress"; as elsewhere, only zero
            // is refused by the guard.
            path = path.Replace("{sessionId}", string.Format("{0}", sessionId));
            
            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            object postBody = null;

            string[] httpContentTypes_ = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes_);
            // to determine the Accept header
            string[] httpHeaderAccepts_ = new string[] {
                "application/json"
            };
            string httpHeaderAccept_ = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts_);
            if (httpHeaderAccept_ != null)
                headerParams.Add("Accept", httpHeaderAccept_);
            // The whole ProgressInfo object becomes the body; the guard above has already refused
            // a null progress, so this assignment always happens.
            if (progress != null) postBody = Configuration.ApiClient.Serialize(progress); // http body (model) parameter

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // The name passed is PostPimModuleProgress without the Async suffix, the same name
                // used in the guard messages, so factory logic keyed on names sees that form.
                Exception exception = ExceptionFactory("PostPimModuleProgress", apiResponse);
                if (exception != null) throw exception;
            }
            // The reply payload is a bool envelope; Data carries the server's flag and Message any
            // text it sent with it.
            var result = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < bool >)Configuration.ApiClient.Deserialize(apiResponse, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < bool >));
            // The bool is returned inside ApiResponse rather than alone, so callers still see
            // status code, headers and Message.
            return new ApiResponse<bool>(apiResponse.StatusCode,apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount){Message = result.Message};

        }
        /// <summary>
        /// Export all products to XML and publish asynchronously.
        /// </summary>
        /// <param name="jobDefiniton">New job definition to be added (or replaced).</param>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">
        /// 
        /// </exception>
        /// <returns>XML data received OK and published </returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<bool>> PostModuleExportPublishXMLAsync(Norlario.Pim.ApiClient.Model.GeneratorJobDefinition jobDefiniton, CancellationToken cancellationToken = default){
            // verify the required parameter 'jobDefiniton' is set
            if (jobDefiniton == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'jobDefiniton' when calling PostModuleExportPublishXML");
            
            // A fixed route with no placeholder, so no Replace step follows and the path is sent
            // as written.
            var path = "/v1/modules/exportpublishxml";
            
            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            // Starts null and is filled from the job definition below; no query parameters are
            // added for this call.
            object postBody = null;

            string[] httpContentTypes_ = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes_);
            // to determine the Accept header
            string[] httpHeaderAccepts_ = new string[] {
                "application/json"
            };
            string httpHeaderAccept_ = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts_);
            if (httpHeaderAccept_ != null)
                headerParams.Add("Accept", httpHeaderAccept_);
            // The job definition is the only input and travels entirely in the body; the guard
            // above ensures it is non-null here.
            if (jobDefiniton != null) postBody = Configuration.ApiClient.Serialize(jobDefiniton); // http body (model) parameter

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // Passes the name PostModuleExportPublishXML so the factory can tell this reply
                // from the other bool-returning call, PostPimModuleProgress.
                Exception exception = ExceptionFactory("PostModuleExportPublishXML", apiResponse);
                if (exception != null) throw exception;
            }
            // Read as a bool envelope, like the progress call; the flag is handed back in Data.
            var result = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < bool >)Configuration.ApiClient.Deserialize(apiResponse, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < bool >));
            return new ApiResponse<bool>(apiResponse.StatusCode,apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount){Message = result.Message};

        }
        /// <summary>
        /// Phisicaly indexes the classification systems. The classifications becomes searchable after this call.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">
        /// 
        /// </exception>
        /// <returns>Returns the status of the index operation </returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.ClassificationInfo>>> IndexClassificationSystemDataAsync(CancellationToken cancellationToken = default){
            
            // Takes no arguments, so there is no guard block, and the call is a POST with neither
            // query parameters nor a body.
            var path = "/v1/classification/systems/index";
            
            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            // Stays null for the whole call: the POST itself is the request, and CallApiAsync
            // receives no body.
            object postBody = null;

            string[] httpContentTypes_ = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes_);
            // to determine the Accept header
            string[] httpHeaderAccepts_ = new string[] {
                "application/json"
            };
            string httpHeaderAccept_ = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts_);
            if (httpHeaderAccept_ != null)
                headerParams.Add("Accept", httpHeaderAccept_);

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // With no inputs to validate locally, this factory check is the only place in the
                // method where a failed reply can raise an exception.
                Exception exception = ExceptionFactory("IndexClassificationSystemData", apiResponse);
                if (exception != null) throw exception;
            }
            // The reply is a list of ClassificationInfo, the same envelope type
            // GetClassifcationSystemDataAsync reads.
            var result = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List < Norlario.Pim.ApiClient.Model.ClassificationInfo > >)Configuration.ApiClient.Deserialize(apiResponse, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List < Norlario.Pim.ApiClient.Model.ClassificationInfo > >));
            // Paging fields are copied from the envelope as in every other method here.
            return new ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.ClassificationInfo>>(apiResponse.StatusCode,apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount){Message = result.Message};

        }
        /// <summary>
        /// Gets a list of the available classification systems. The returned classifications can be used as arguments in classification calls.
        /// </summary>
        /// <param name="onlyUsable">Optional argument that (if true) will list only classification systems that contains data that can be used (optional)</param>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">
        /// 
        /// </exception>
        /// <returns>Collection of available classification systems </returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.ClassificationInfo>>> GetClassifcationSystemDataAsync(bool? onlyUsable = default, CancellationToken cancellationToken = default){
            
            // A GET with no path placeholder; the only input is the optional onlyUsable flag in
            // the query string.
            var path = "/v1/classification/systems";
            
            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            // A GET sends no body, so this stays null.
            object postBody = null;

            string[] httpContentTypes_ = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes_);
            // to determine the Accept header
            string[] httpHeaderAccepts_ = new string[] {
                "application/json"
            };
            string httpHeaderAccept_ = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts_);
            if (httpHeaderAccept_ != null)
                headerParams.Add("Accept", httpHeaderAccept_);
            // onlyUsable is nullable: null, the default, leaves the parameter out entirely; true
            // or false is converted by ParameterToString and sent as onlyUsable.
            if (onlyUsable != null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("onlyUsable", Configuration.ApiClient.ParameterToString(onlyUsable))); // query parameter

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // The operation name keeps the method's spelling, Classifcation, so any factory
                // logic keyed on it has to use that spelling.
                Exception exception = ExceptionFactory("GetClassifcationSystemData", apiResponse);
                if (exception != null) throw exception;
            }
            // Read as a list of ClassificationInfo entries.
            var result = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List < Norlario.Pim.ApiClient.Model.ClassificationInfo > >)Configuration.ApiClient.Deserialize(apiResponse, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List < Norlario.Pim.ApiClient.Model.ClassificationInfo > >));
            return new ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.ClassificationInfo>>(apiResponse.StatusCode,apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount){Message = result.Message};

        }
        /// <summary>
        /// Search for classifications by using an lucene term.
        /// </summary>
        /// <param name="searchTerm">Parameter object that holds search arguments</param>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">
        /// 
        /// </exception>
        /// <returns>Collection of found classes or features </returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.ClassificationClass>>> SearchClassificationClassAsync(System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.ClassificationSearch> searchTerm, CancellationToken cancellationToken = default){
            // verify the required parameter 'searchTerm' is set
            if (searchTerm == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'searchTerm' when calling SearchClassificationClass");
            
            // Although this is a search, it is a POST: the search terms are a list of objects and
            // go in the body, not the query string.
            var path = "/v1/classification/class/search";
            
            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            // Starts null and is filled with the serialized search list below.
            object postBody = null;

            string[] httpContentTypes_ = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes_);
            // to determine the Accept header
            string[] httpHeaderAccepts_ = new string[] {
                "application/json"
            };
            string httpHeaderAccept_ = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts_);
            if (httpHeaderAccept_ != null)
                headerParams.Add("Accept", httpHeaderAccept_);
            // The whole list of ClassificationSearch objects is serialized as one body; only a
            // null list is refused above, so an empty list is still sent.
            if (searchTerm != null) postBody = Configuration.ApiClient.Serialize(searchTerm); // http body (model) parameter

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // Uses SearchClassificationClass as the operation name passed to the factory.
                Exception exception = ExceptionFactory("SearchClassificationClass", apiResponse);
                if (exception != null) throw exception;
            }
            // Results come back as ClassificationClass items, the same type that
            // GetClassificationClassFeaturesAsync and PostClassificationClassAttributeSetAsync
            // take as input, so search results can be passed straight on.
            var result = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List < Norlario.Pim.ApiClient.Model.ClassificationClass > >)Configuration.ApiClient.Deserialize(apiResponse, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List < Norlario.Pim.ApiClient.Model.ClassificationClass > >));
            return new ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.ClassificationClass>>(apiResponse.StatusCode,apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount){Message = result.Message};

        }
        /// <summary>
        /// Gets the attribute information about the classification class passed in the argument. Classification features are uniquely identified by the structure element id (GUID).
        /// </summary>
        /// <param name="searchTerm">list of classification classes that holds the structure element id of the classification</param>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">
        /// 
        /// </exception>
        /// <returns>Collection of features and their attributes </returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.ClassificationClassFeature>>> GetClassificationClassFeaturesAsync(System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.ClassificationClass> searchTerm, CancellationToken cancellationToken = default){
            // verify the required parameter 'searchTerm' is set
            if (searchTerm == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'searchTerm' when calling GetClassificationClassFeatures");
            
            // A fixed route; the classes to look up travel in the body rather than in the path.
            var path = "/v1/classification/class/features";
            
            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            // Starts null and is filled from searchTerm below.
            object postBody = null;

            string[] httpContentTypes_ = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes_);
            // to determine the Accept header
            string[] httpHeaderAccepts_ = new string[] {
                "application/json"
            };
            string httpHeaderAccept_ = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts_);
            if (httpHeaderAccept_ != null)
                headerParams.Add("Accept", httpHeaderAccept_);
            // Serializes the list of ClassificationClass objects as the body; only null is refused
            // by the guard, so an empty list still goes out.
            if (searchTerm != null) postBody = Configuration.ApiClient.Serialize(searchTerm); // http body (model) parameter

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // Uses GetClassificationClassFeatures as the operation name, even though the call
                // is a POST.
                Exception exception = ExceptionFactory("GetClassificationClassFeatures", apiResponse);
                if (exception != null) throw exception;
            }
            // Read as a list of ClassificationClassFeature entries.
            var result = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List < Norlario.Pim.ApiClient.Model.ClassificationClassFeature > >)Configuration.ApiClient.Deserialize(apiResponse, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List < Norlario.Pim.ApiClient.Model.ClassificationClassFeature > >));
            // NextPage and MaxDataCount come from the envelope, so a caller can tell from them
            // whether the feature list is paged.
            return new ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.ClassificationClassFeature>>(apiResponse.StatusCode,apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount){Message = result.Message};

        }
        /// <summary>
        /// Gets the attribute type in the classification class passed in the argument. Classification attributes are uniquely identified by the structure element id (GUID).
        /// </summary>
        /// <param name="structureElementId">The structure element guid (class or feature) that will be used to select the attribute types</param>
        /// <param name="listOfLassificationClass">Parameter object that holds search arguments</param>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">
        /// 
        /// </exception>
        /// <returns>Collection of attribute types for the class passed in the structure element id </returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.Attributeset>>> PostClassificationClassAttributeSetAsync(System.Guid structureElementId, System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.ClassificationClass> listOfLassificationClass, CancellationToken cancellationToken = default){
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(System.Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementId' when calling PostClassificationClassAttributeSet");
            // verify the required parameter 'listOfLassificationClass' is set
            if (listOfLassificationClass == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'listOfLassificationClass' when calling PostClassificationClassAttributeSet");
            
            // Combines both inputs: the class or feature id goes into the path and the class list
            // into the body. The guard above compares against default(Guid), so Guid.Empty is
            // refused with a 400 before this line.
            var path = "/v1/classification/class/{structureElementId}/attributeset";
            // string.Format renders the Guid in its default form, 32 hexadecimal digits in groups
            // of 8-4-4-4-12 joined by hyphens, and that text replaces the {structureElementId}
            // token.
            path = path.Replace("{structureElementId}", string.Format("{0}", structureElementId));
            
            var pathParams = new System.Collections.Generic.Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            
            var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<string, string>();
            var fileParams = new System.Collections.Generic.Dictionary<string, FileParameter>();
            // Starts null and is set from the class list below.
            object postBody = null;

            string[] httpContentTypes_ = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes_);
            // to determine the Accept header
            string[] httpHeaderAccepts_ = new string[] {
                "application/json"
            };
            string httpHeaderAccept_ = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts_);
            if (httpHeaderAccept_ != null)
                headerParams.Add("Accept", httpHeaderAccept_);
            // listOfLassificationClass is non-null after the guard, so the body is always set; an
            // empty list passes and is posted.
            if (listOfLassificationClass != null) postBody = Configuration.ApiClient.Serialize(listOfLassificationClass); // http body (model) parameter

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // Uses PostClassificationClassAttributeSet as the operation name passed to the
                // factory.
                Exception exception = ExceptionFactory("PostClassificationClassAttributeSet", apiResponse);
                if (exception != null) throw exception;
            }
            // Read as a list of Attributeset entries.
            var result = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List < Norlario.Pim.ApiClient.Model.Attributeset > >)Configuration.ApiClient.Deserialize(apiResponse, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope < System.Collections.Generic.List < Norlario.Pim.ApiClient.Model.Attributeset > >));
            // Like the other methods, returns status, headers, payload, paging fields and message
            // together in one ApiResponse.
            return new ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.Attributeset>>(apiResponse.StatusCode,apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount){Message = result.Message};

        }
    }
}
