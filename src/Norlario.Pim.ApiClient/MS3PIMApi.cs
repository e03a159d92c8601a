/*
 * Wraps a set of PIM REST endpoints (version, project, page info, modules, module sessions and
 * module history) behind synchronous methods that each return a typed ApiResponse. Every endpoint
 * method runs the same pipeline: build empty parameter collections, copy
 * Configuration.DefaultHeader, choose the Accept header, add a serialized body or query value
 * where needed, send through Configuration.ApiClient.CallApi, and pass the raw response to
 * ExceptionFactory, which may throw. The response is then deserialized into an
 * ApiMessageEnvelope<T>, and its data and paging fields are copied into the result. Configuration
 * and ExceptionFactory are the only state the methods share; both constructors set them, so
 * neither needs an extra setup call. IsAvailable and the Try* background wrappers turn any thrown
 * exception into a quiet outcome instead of passing it on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;



namespace Norlario.Pim.ApiClient
{
    public partial class MS3PIMApi
    {
        /// <summary>
        /// Each read makes a full GetProject request, so checking availability costs one network
        /// round trip and is not cached.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                // GetProject throws when ExceptionFactory returns an exception for the response,
                // when the transport fails, or when deserialization fails. Every such exception
                // maps to false here, as does a response whose IsSuccessful flag is false.
                try
                {
                    var project = GetProject();
                    return project.IsSuccessful;
                }
                catch
                {
                    // The catch has no exception filter, so even an InvalidOperationException from
                    // a multicast ExceptionFactory reports the service as unavailable.
                    return false;
                }
            }
        }

        #region background
        /// <summary>
        /// Pause background services
        /// </summary>
        /// <param name="context">The context of pausing services e.g. uploader jobs</param>
        /// <param name="timeoutMins">in minutes, set a timeout for the pause</param>
        public void TryPauseBackgroundServices(string context, int? timeoutMins = null)
        {
            // Any exception from PauseBackgroundServices is caught and discarded, so the caller
            // gets no signal whether the pause took effect.
            try
            {
                // Passes timeoutMins through unchanged; a null value is forwarded as null and not
                // replaced with a default.
                PauseBackgroundServices(context, timeoutMins);

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Resume background services
        /// </summary>
        public void TryResumeBackgroundServices()
        {
            try
            {
                // Same swallow-all pattern as the pause wrapper: a failed resume is
                // indistinguishable from a successful one to the caller.
                ResumeBackgroundServices();

            }
            catch (Exception ex)
            {
            }
        }
        #endregion //background


        /// <summary>
        /// The exception factory
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="MS3PIMApi"/> class
        /// using the given base path
        /// </summary>
        public MS3PIMApi(String basePath)
        {
            // Builds a new Configuration holding only the given base path instead of using
            // Configuration.Default, so changes made later to this client's configuration do not
            // touch the shared default.
            this.Configuration = new Configuration { BasePath = basePath };

            // Replaces the field initializer's lambda, which returns null for every response and
            // so never raises an error, with the library's default factory. That default then
            // checks every endpoint response.
            ExceptionFactory = Norlario.Pim.ApiClient.Common.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MS3PIMApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public MS3PIMApi(Configuration configuration = null)
        {
            // A null argument makes this client use the object returned by Configuration.Default.
            // Changes to that shared object, such as default headers, are then seen by every
            // client built this way.
            if (configuration == null) // use the default one in Configuration
                this.Configuration = Configuration.Default;
            else
                this.Configuration = configuration;

            // Set after the configuration, for the same reason as in the base-path constructor:
            // without it the no-op initial factory would let every error response reach
            // deserialization.
            ExceptionFactory = Norlario.Pim.ApiClient.Common.Configuration.DefaultExceptionFactory;
        }


        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads the URL from the RestSharp client options, not from Configuration.BasePath, so
            // it reports what the underlying RestClient actually uses. A null BaseUrl would throw
            // NullReferenceException here.
            return this.Configuration.ApiClient.RestClient.Options.BaseUrl.ToString();
        }



        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Configuration Configuration { get; set; }


        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Norlario.Pim.ApiClient.Common.ExceptionFactory ExceptionFactory
        {
            get
            {
                // Invoking a multicast delegate returns only the last handler's result, so
                // factories combined with += would silently lose the earlier ones. The getter
                // throws instead. Because every endpoint reads this property in its null check,
                // such a combination makes every call fail with InvalidOperationException before
                // any response is examined.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // Null is accepted. It turns off the error check in every endpoint, so non-success
            // responses go straight to deserialization.
            set { _exceptionFactory = value; }
        }


        /// <summary>
        /// Returns the pim version
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        public ApiResponse<PIMVersion> GetVersion()
        {
            // The path is relative; CallApi combines it with the configured base URL.
            var path = "/v1/version";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // Copies the default headers so that adding Accept below does not change the shared
            // DefaultHeader dictionary. If DefaultHeader already contains an "Accept" key, the Add
            // call below throws ArgumentException.
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            // No request content type is preferred because a GET sends no body; the choice is left
            // entirely to SelectHeaderContentType.
            String[] contentTypes = new String[] { };
            String contentType = this.Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
                };
            String accept = this.Configuration.ApiClient.SelectHeaderAccept(accepts);
            // The header is added only when the selector returns a value. With a null result the
            // request goes out with no Accept header from this method.
            if (accept != null)
                headerParams.Add("Accept", accept);

            // make the HTTP request
            var response = (RestResponse)this.Configuration.ApiClient.CallApi(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType);

            // The error check must come before deserialization, so a failed call throws an
            // exception built from the raw response instead of failing later on an envelope that
            // does not match. The getter runs twice here, once for the test and once for the call.
            if (ExceptionFactory != null)
            {
                // The name passed to the factory matches this method's name, so the factory can
                // tell which operation failed.
                Exception exception = ExceptionFactory("GetVersion", response);
                if (exception != null) throw exception;
            }

            // The body is expected to be an envelope around PIMVersion. The direct cast throws
            // InvalidCastException on another type, and a null result makes the field reads below
            // throw NullReferenceException.
            var envelope = (ApiMessageEnvelope<PIMVersion>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<PIMVersion>));


            // Status code and headers come from the HTTP response; Data, NextPage, MaxDataCount
            // and Message come from the envelope body.
            return new ApiResponse<PIMVersion>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Returns the project
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        public ApiResponse<Project> GetProject()
        {
            // IsAvailable depends on this request, so changes to its path or error handling also
            // change availability checks.
            var path = "/v1/project";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            String[] contentTypes = new String[] { };
            String contentType = this.Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
                };
            String accept = this.Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // make the HTTP request
            var response = (RestResponse)this.Configuration.ApiClient.CallApi(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetProject", response);
                if (exception != null) throw exception;
            }

            // Same envelope unwrapping as GetVersion, with Project as the payload type.
            var envelope = (ApiMessageEnvelope<Project>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Project>));

            return new ApiResponse<Project>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Returns the pageinfo of the current page
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        public ApiResponse<ApiPageInfo> GetPageInfo()
        {
            // Takes no parameters, so the server alone decides which page is reported as current.
            var path = "/v1/pageinfo";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            String[] contentTypes = new String[] { };
            String contentType = this.Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
                };
            String accept = this.Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // make the HTTP request
            var response = (RestResponse)this.Configuration.ApiClient.CallApi(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPageInfo", response);
                if (exception != null) throw exception;
            }

            // NextPage and MaxDataCount are copied from the envelope here too, alongside the page
            // info in Data.
            var envelope = (ApiMessageEnvelope<ApiPageInfo>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<ApiPageInfo>));

            return new ApiResponse<ApiPageInfo>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }


        /// <summary>
        /// Returns all PIM modules
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        public ApiResponse<List<PimModule>> GetPimModules()
        {
            // The same path is also used by PostPimModules; only the HTTP method tells the two
            // operations apart.
            var path = "/v1/modules";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            String[] contentTypes = new String[] { };
            String contentType = this.Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
                };
            String accept = this.Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // make the HTTP request
            var response = (RestResponse)this.Configuration.ApiClient.CallApi(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPimModules", response);
                if (exception != null) throw exception;
            }

            // The whole module list is deserialized in one step. Any paging hints stay in NextPage
            // and MaxDataCount of the result and are not followed by this method.
            var envelope = (ApiMessageEnvelope<List<PimModule>>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<PimModule>>));

            return new ApiResponse<List<PimModule>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }


        /// <summary>
        /// Adds a new modules' information and to the database
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        public ApiResponse<List<PimModule>> PostPimModules(List<PimModule> pimModules)
        {
            // verify the required parameter 'pimModules' is set
            if (pimModules == null)
                throw new ApiException(400, "Missing required parameter 'pimModules' when calling PostPimModules");


            // The null check above throws ApiException with code 400 locally, before any request
            // is built. An empty list passes that check and is sent as a request.
            var path = "/v1/modules";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            String[] contentTypes = new String[] { };
            String contentType = this.Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
                };
            String accept = this.Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // The list is serialized by ApiClient.Serialize into the request body. The content
            // type is still chosen from an empty list, so the body's media type depends entirely
            // on SelectHeaderContentType and CallApi.
            if (pimModules != null) postBody = this.Configuration.ApiClient.Serialize(pimModules); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse)this.Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType);

            // The factory sees the POST response before the returned module list is read.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPimModules", response);
                if (exception != null) throw exception;
            }

            // The result is a list of modules read from the server's response, not the list that
            // was passed in.
            var envelope = (ApiMessageEnvelope<List<PimModule>>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<PimModule>>));

            return new ApiResponse<List<PimModule>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Returns current module session list
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        public ApiResponse<List<PimModuleSession>> GetPimModuleSessions()
        {
            // This path is shared by the GET, POST and DELETE session methods; only the HTTP
            // method selects the operation.
            var path = "/v1/module/sessions";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            String[] contentTypes = new String[] { };
            String contentType = this.Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
                };
            String accept = this.Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // make the HTTP request
            var response = (RestResponse)this.Configuration.ApiClient.CallApi(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPimModuleSessions", response);
                if (exception != null) throw exception;
            }

            // The sessions come back as a list inside the envelope, with paging fields copied as
            // in the other methods.
            var envelope = (ApiMessageEnvelope<List<PimModuleSession>>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<PimModuleSession>>));

            return new ApiResponse<List<PimModuleSession>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Deletes module sessions from database
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        public ApiResponse<Statistic> DeletePimModuleSessions(List<PimModuleSession> deleteScriptSessions)
        {
            // verify the required parameter 'deleteScriptSessions' is set
            if (deleteScriptSessions == null)
                throw new ApiException(400, "Missing required parameter 'deleteScriptSessions' when calling DeletePimModuleSessions");


            // The null check above rejects a missing list with a local 400 ApiException. An empty
            // list is sent as a request.
            var path = "/v1/module/sessions";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            String[] contentTypes = new String[] { };
            String contentType = this.Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
                };
            String accept = this.Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // The sessions to delete are sent as a serialized body on a DELETE request, not as
            // path or query values. The transport must therefore allow a body on DELETE.
            if (deleteScriptSessions != null) postBody = this.Configuration.ApiClient.Serialize(deleteScriptSessions); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse)this.Configuration.ApiClient.CallApi(path,
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType);

            // A failed delete throws here, so no Statistic is returned for a rejected request.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeletePimModuleSessions", response);
                if (exception != null) throw exception;
            }

            // A delete returns a Statistic instead of the affected sessions.
            var envelope = (ApiMessageEnvelope<Statistic>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Saves all finished PIM module sessions to database
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        public ApiResponse<List<PimModuleSession>> PostPimModuleSessions(List<PimModuleSession> finishedScriptSessions)
        {
            // verify the required parameter 'finishedScriptSessions' is set
            if (finishedScriptSessions == null)
                throw new ApiException(400, "Missing required parameter 'finishedScriptSessions' when calling PostPimModuleSessions");


            // Unlike PostPimModules, a null argument here is rejected by the local 400 check
            // above, before any request is built.
            var path = "/v1/module/sessions";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            String[] contentTypes = new String[] { };
            String contentType = this.Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
                };
            String accept = this.Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // The finished sessions are serialized as the body, in the same way as for module
            // posts.
            if (finishedScriptSessions != null) postBody = this.Configuration.ApiClient.Serialize(finishedScriptSessions); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse)this.Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPimModuleSessions", response);
                if (exception != null) throw exception;
            }

            // The response carries a session list, which may differ from the list that was posted.
            var envelope = (ApiMessageEnvelope<List<PimModuleSession>>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<PimModuleSession>>));

            return new ApiResponse<List<PimModuleSession>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };

        }

        /// <summary>
        /// Deletes an PIM module (parent) - this will cascade delete the module sessions (children) too
        /// </summary>
        /// <param name="olderThan">try to delete modules older than the given date</param>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        public ApiResponse<Statistic> DeletePimModuleHistory(DateTime? olderThan = null)
        {
            // The only endpoint here that uses a query parameter; it sends no body.
            var path = "/v1/module/history";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            String[] contentTypes = new String[] { };
            String contentType = this.Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
                };
            String accept = this.Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);


            // When olderThan is null, no query parameter is added and the DELETE is sent
            // unfiltered. Otherwise ParameterToString formats the date, so the text format on the
            // wire depends on the ApiClient.
            if (olderThan != null)
                queryParams.Add(new KeyValuePair<String, String>("olderThan", this.Configuration.ApiClient.ParameterToString(olderThan))); // query parameter


            // make the HTTP request
            var response = (RestResponse)this.Configuration.ApiClient.CallApi(path,
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType);

            // The factory check runs before the Statistic is read, as in every other endpoint.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeletePimModuleHistory", response);
                if (exception != null) throw exception;
            }

            // The Statistic payload comes from the envelope's Data, and the envelope's Message is
            // copied onto the result as well.
            var envelope = (ApiMessageEnvelope<Statistic>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }
    }
}
