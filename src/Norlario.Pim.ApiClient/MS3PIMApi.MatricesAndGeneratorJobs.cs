using System;
using System.Collections.Generic;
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
        #region Methods


        /// <summary>
        /// Uploads DataPoolObject(s) (MS3 canonical data structure). Data pool object rows not containing a key will be skipped. All DataPoolObjectMatrix.Columns marked as Append StrategyAppend will have their data Appended. If Append is false the data values will override unless the value is null. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sessionId">The session associated with this import. Must not be an empty guid.</param>
        /// <param name="importParams">The import parameters including columns to import and the data itself</param>
        /// <returns>ApiResponse of bool</returns>
        public ApiResponse< bool > PostPublicationMatrix(Guid sessionId, DataPoolObjectMatrix importParams)
        {
            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid))
                throw new Common.ApiException(400, "Missing required parameter 'sessionId' when calling PostPublicationMatrix");
            // verify the required parameter 'importParams' is set
            if (importParams == null)
                throw new Common.ApiException(400, "Missing required parameter 'importParams' when calling PostPublicationMatrix");

            // A Guid formats with hyphens by default, so this gives a path such as
            // /v1/publication/matrix/1b4e28ba-2fa1-11d2-883f-0016d3cca427. Guid.Empty never
            // reaches this point because it was rejected above.
            var path = String.Format("/v1/publication/matrix/{0}", sessionId);

            // pathParams stays empty because sessionId is already formatted into the path above.
            var pathParams = new Dictionary<String, String>();
            // This is a list rather than a dictionary, so insertion order is kept and a key may
            // repeat.
            var queryParams = new List<KeyValuePair<String, String>>();
            // DefaultHeader is copied into a new dictionary so that adding Accept below changes
            // only this request and not the shared defaults. Dictionary.Add throws
            // ArgumentException if DefaultHeader already holds an "Accept" key.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The content type list is empty, and whatever the selection returns, including null,
            // goes straight to CallApi as the content type.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);



            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Accept is sent only when the selection yields a value; a null result leaves the
            // header out rather than sending an empty one.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);



            // importParams is known to be non-null after the check at the top, so this request
            // always carries a serialized body.
            if (importParams != null) postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter




            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);


            ApiMessageEnvelope<bool> envelope;

            // Error mapping is delegated entirely to ExceptionFactory, and it runs before the body
            // is read. When no factory is set, a non-success status is not raised here, and the
            // response body is still deserialized as an envelope.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPublicationMatrix", response);
                if (exception != null) throw exception;
            }
            // The explicit cast needs Deserialize to return exactly this envelope type. Any other
            // non-null type throws InvalidCastException, while null passes the cast unchanged.
            envelope = (ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<bool>));
            

            // This unwraps the envelope. Data becomes the payload, and NextPage, MaxDataCount and
            // Message are copied so callers can page and read the server text. It depends on a
            // non-null envelope, since its members are read directly.
            return new ApiResponse<bool> (response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
            
        }

  
        /// <summary>
        /// Get the current data pool object rows still required by MS3 for the provided sessionId. This result is continually updated as MS3 processes session data, as such a new call is required following the pushing of new data into the session. A DataPoolObjectMatrix of columns and data is the return response as applicable to the existing session data. Up to the row limit MS3 can process at a time is returned. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sessionId">The session associated with this import. Must not be an empty guid.</param>
        /// <param name="nextPageOffset">Specifies the next page of data in a multi-page response.  This is typically the NextPage in the response. (optional)</param>
        /// <returns>ApiResponse of DataPoolObjectMatrix</returns>
        public ApiResponse< DataPoolObjectMatrix > GetDigitalAssetMatrix(Guid sessionId, int? nextPageOffset = default(int?))
        {
            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid))
                throw new Common.ApiException(400, "Missing required parameter 'sessionId' when calling GetDigitalAssetMatrix");

            // This is the same route as PostDigitalAssetMatrix. Only the HTTP method separates
            // reading the rows still required from uploading them.
            var path = String.Format("/v1/digitalasset/matrix/{0}", sessionId);

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody stays null because this is a GET that takes its inputs from the path and
            // query.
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



            // A null nextPageOffset leaves the parameter out of the query entirely. To continue a
            // multi-page result, pass the NextPage from the previous response.
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter



            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);


            ApiMessageEnvelope<DataPoolObjectMatrix> envelope;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetDigitalAssetMatrix", response);
                if (exception != null) throw exception;
            }
            // The payload is a DataPoolObjectMatrix inside the envelope. Its rows reflect the
            // session only as of this call, so it is read again after new data is pushed.
            envelope = (ApiMessageEnvelope<DataPoolObjectMatrix>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<DataPoolObjectMatrix>));
            

            // NextPage in the returned response is the value to pass as nextPageOffset on the next
            // call for the same session.
            return new ApiResponse<DataPoolObjectMatrix> (response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
            
        }

  
        /// <summary>
        /// Uploads DataPoolObject(s) (MS3 canonical data structure). Data pool object rows not containing a key will be skipped. All DataPoolObjectMatrix.Columns marked as Append StrategyAppend will have their data Appended. If Append is false the data values will override unless the value is null. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="sessionId">The session associated with this import. Must not be an empty guid.</param>
        /// <param name="importParams">The import parameters including columns to import and the data itself</param>
        /// <returns>ApiResponse of bool</returns>
        public ApiResponse< bool > PostDigitalAssetMatrix(Guid sessionId, DataPoolObjectMatrix importParams)
        {
            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid))
                throw new Common.ApiException(400, "Missing required parameter 'sessionId' when calling PostDigitalAssetMatrix");
            // verify the required parameter 'importParams' is set
            if (importParams == null)
                throw new Common.ApiException(400, "Missing required parameter 'importParams' when calling PostDigitalAssetMatrix");

            // The GET with the same path reads from this session. Posting here changes what that
            // GET returns next.
            var path = String.Format("/v1/digitalasset/matrix/{0}", sessionId);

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



            // importParams was checked at the top, so the body is always set on this path.
            if (importParams != null) postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter




            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);


            ApiMessageEnvelope<bool> envelope;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostDigitalAssetMatrix", response);
                if (exception != null) throw exception;
            }
            envelope = (ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<bool>));
            

            // Data carries the server's bool result from the envelope. The HTTP status is kept
            // separately in StatusCode.
            return new ApiResponse<bool> (response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
            
        }

  
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List<PIMSetting></returns>
        public ApiResponse< List<PIMSetting> > GetSettings()
        {


            // This is a fixed path with no inputs, so no arguments are validated and the query,
            // form, file and path collections stay empty.
            var path = "/v1/settings/all";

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



            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);


            ApiMessageEnvelope<List<PIMSetting>> envelope;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetSettings", response);
                if (exception != null) throw exception;
            }
            envelope = (ApiMessageEnvelope<List<PIMSetting>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<PIMSetting>>));
            

            // The settings arrive as a list inside the envelope Data. An empty list and a null
            // Data are passed to the caller as they are.
            return new ApiResponse<List<PIMSetting>> (response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
            
        }

  
        /// <summary>
        /// Create and optionally run a job to export data from the PCM portion of the database. A dry run also exists to test the configuration for errors. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="jobDefiniton">Contains configuration for the Generator to create and run specific for the configuration set.</param>
        /// <returns>ApiResponse of bool</returns>
        public ApiResponse< bool > PostGeneratorJob(GeneratorJobDefinition jobDefiniton)
        {
            // verify the required parameter 'jobDefiniton' is set
            if (jobDefiniton == null)
                throw new Common.ApiException(400, "Missing required parameter 'jobDefiniton' when calling PostGeneratorJob");

            // This takes the same GeneratorJobDefinition body as GetGeneratorJobConfiguration.
            // This route creates the job, and the other only returns its configuration.
            var path = "/v1/generatorjob";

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



            // jobDefiniton has already been checked for null, so the definition is always
            // serialized into the body.
            if (jobDefiniton != null) postBody = Configuration.ApiClient.Serialize(jobDefiniton); // http body (model) parameter




            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);


            ApiMessageEnvelope<bool> envelope;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostGeneratorJob", response);
                if (exception != null) throw exception;
            }
            envelope = (ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<bool>));
            

            return new ApiResponse<bool> (response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
            
        }

  
        /// <summary>
        /// Gets the ExcelParams JSON configuration for the specified job definition. Used for troubleshooting job errors and for providing a generated ExcelParams configuration. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="jobDefiniton">Contains configuration for the Generator to create and run specific for the configuration set.</param>
        /// <returns>ApiResponse of string</returns>
        public ApiResponse< string > GetGeneratorJobConfiguration(GeneratorJobDefinition jobDefiniton)
        {
            // verify the required parameter 'jobDefiniton' is set
            if (jobDefiniton == null)
                throw new Common.ApiException(400, "Missing required parameter 'jobDefiniton' when calling GetGeneratorJobConfiguration");

            // This uses POST despite the Get name, because the job definition has to travel in the
            // request body.
            var path = "/v1/generatorjob/configuration";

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



            // The same definition that PostGeneratorJob sends is serialized here, so both calls
            // see an identical configuration.
            if (jobDefiniton != null) postBody = Configuration.ApiClient.Serialize(jobDefiniton); // http body (model) parameter




            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);


            ApiMessageEnvelope<string> envelope;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetGeneratorJobConfiguration", response);
                if (exception != null) throw exception;
            }
            // The configuration comes back as a string in Data and is not parsed into a model
            // here.
            envelope = (ApiMessageEnvelope<string>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<string>));
            

            return new ApiResponse<string> (response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
            
        }

  
        /// <summary>
        /// Pause background services during the import process for a maximum as defined. If import not completed within the timeout window services are then resumed.This also pauses background updates to the search indexing. Appropriate for bulk import runs for when services can be interrupted. Recommended to not exceed 20 minutes which is determined to be the matrix session timeout on the API side. If services time out waiting to complete existing tasks - resume services is then called to restart the services. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="context">An identifying unique string id to ensure only one service pause request is active at a time</param>
        /// <param name="timeoutMins">Time in minutes to wait to issue auto-resume of batch processing services. Don&#39;t exceed 20 minutes - timeouts from existing matrix session (optional, default to 10)</param>
        /// <returns>ApiResponse of string</returns>
        public ApiResponse< string > PauseBackgroundServices(string context, int? timeoutMins = default(int?))
        {
            // verify the required parameter 'context' is set
            if (context == null)
                throw new Common.ApiException(400, "Missing required parameter 'context' when calling PauseBackgroundServices");

            // Pausing is a POST that carries its inputs only in the query string, so postBody
            // stays null.
            var path = "/v1/background-services/pause";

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



            // Only null is rejected above. An empty or whitespace context still passes and is sent
            // as given.
            if (context != null) queryParams.Add(new KeyValuePair<String, String>("context", Configuration.ApiClient.ParameterToString(context))); // query parameter
            // No range check is applied. Null omits the parameter, and any other value, including
            // zero, a negative number or more than 20, is sent unchanged.
            if (timeoutMins != null) queryParams.Add(new KeyValuePair<String, String>("timeoutMins", Configuration.ApiClient.ParameterToString(timeoutMins))); // query parameter



            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);


            ApiMessageEnvelope<string> envelope;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PauseBackgroundServices", response);
                if (exception != null) throw exception;
            }
            // The string in Data is whatever the server returns for the pause request; it is
            // handed back without interpretation.
            envelope = (ApiMessageEnvelope<string>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<string>));
            

            return new ApiResponse<string> (response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
            
        }

  
        /// <summary>
        /// Resumes background services 0 - Indexing, SageCategoryImporter, SageAttributeImporter, BackgroundMatrixImporter. Only issue after PauseBackgroundServices otherwise importer service is restarted. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of string</returns>
        public ApiResponse< string > ResumeBackgroundServices()
        {


            // Resuming is a bare POST with no parameters and no body. It is not tied to the
            // context used when pausing.
            var path = "/v1/background-services/resume";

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



            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);


            ApiMessageEnvelope<string> envelope;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ResumeBackgroundServices", response);
                if (exception != null) throw exception;
            }
            envelope = (ApiMessageEnvelope<string>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<string>));
            

            // As with pausing, the Data string is returned unchanged for the caller to inspect.
            return new ApiResponse<string> (response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
            
        }

        #endregion


        #region Async Methods


        /// <summary>
        /// Gets PIM version information
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Token that enables callers to cancel the request.</param>
        /// <returns>Task of ApiResponse (PIMVersion)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PIMVersion>> GetVersionAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {


            var path = "/v1/version";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody stays null because GetVersionAsync takes no inputs and sends a plain GET.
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
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);


            // The cancellationToken reaches only CallApiAsync. Once the response has arrived, the
            // factory check and deserialization below run without observing it.
            ApiMessageEnvelope<PIMVersion> envelope;

            if (ExceptionFactory != null)
            {
                // The operation name passed to the factory is GetVersion, without the Async
                // suffix.
                Exception exception = ExceptionFactory("GetVersion", response);
                if (exception != null) throw exception;
            }
            envelope = (ApiMessageEnvelope<PIMVersion>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<PIMVersion>));
            

            // The unwrapping is the same as in the synchronous methods: Data becomes the payload,
            // and NextPage, MaxDataCount and Message are copied across.
            return new ApiResponse<PIMVersion> (response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
            
        }

  
        /// <summary>
        /// Gets PIM project information
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Token that enables callers to cancel the request.</param>
        /// <returns>Task of ApiResponse (Project)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Project>> GetProjectAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {


            var path = "/v1/project";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody stays null for the same reason: GetProjectAsync is a parameterless GET.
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
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);


            ApiMessageEnvelope<Project> envelope;

            if (ExceptionFactory != null)
            {
                // The operation name passed here is GetProject, without the Async suffix.
                Exception exception = ExceptionFactory("GetProject", response);
                if (exception != null) throw exception;
            }
            envelope = (ApiMessageEnvelope<Project>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Project>));
            

            // The Project payload is unwrapped from the envelope the same way, and the response
            // headers are converted to a dictionary for the caller.
            return new ApiResponse<Project> (response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
            
        }

        #endregion

    }
}
