/*
 * Sends blocking HTTP requests for a post-import step, a named setting, and the meta, master-data,
 * assortment and publication matrices, then unwraps each reply into an ApiResponse. Every method
 * runs the same sequence: reject a missing required argument with a 400 ApiException, build the
 * route and parameter collections, pick headers through the shared Configuration.ApiClient, send
 * with CallApi, let ExceptionFactory turn the response into an exception, then deserialize an
 * ApiMessageEnvelope and copy its Message, Data, NextPage and MaxDataCount into the result. Matrix
 * routes carry a session Guid in the path. The GET variants take an optional nextPageOffset, and
 * the POST variants send a serialized DataPoolObjectMatrix and return a bool. Each call builds its
 * own collections, so no request data is carried from one call to the next.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using System.Linq;

using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient
{
    public partial class MS3PIMApi
    {
		/// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>        
        /// <param name="importParams"></param>
        /// <returns>Norlario.Pim.ApiClient.Common.ApiResponse of GenericResponse</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<GenericResponse> PostProcedurePostImport (ImportProcessParameter importParams)
        {
            
            // verify the required parameter 'importParams' is set
            if (importParams == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'importParams' when calling PostProcedurePostImport");

            // The route has no placeholder, and the import parameters travel only in the body, so
            // no path or query values are added for this call.
            var path = "/v1/procedures/postimport";
        
            // pathParams stays empty in every method here, because any route value is already
            // written into path before CallApi is reached.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // Copying Configuration.DefaultHeader into a new dictionary keeps the per-call Accept
            // entry out of the shared defaults. If the defaults already contain an "Accept" key,
            // the Add below throws ArgumentException, because Dictionary.Add rejects duplicate
            // keys.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            // formParams and fileParams go to CallApi empty, because this request carries its data
            // only as a serialized body.
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // postBody starts as null and is replaced by the serialized model further down.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[0];
            // The candidate list is empty, so the Content-Type value is whatever
            // SelectHeaderContentType returns when it has no candidates to choose from.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // JSON is the only format offered, which matches the envelope deserialization at the
            // end of the method.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // When SelectHeaderAccept returns null, no Accept entry is added and the request goes
            // out without one.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The null check at the top has already thrown for a missing importParams, so this
            // branch always runs and the body is always set.
            if (importParams != null)
            {
                // The model is serialized before CallApi is called, so if Serialize throws, no
                // request is sent.
                postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter
            }

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);
    
            // Without an ExceptionFactory, nothing in this method inspects the status code, so
            // error replies go straight on to deserialization.
            if (ExceptionFactory != null)
            {
                // The operation name tells the factory which endpoint produced the response. A
                // null return means the response is accepted and processing continues.
                Exception exception = ExceptionFactory("PostProcedurePostImport", response);
                // Throwing here happens before Deserialize, so a rejected response never reaches
                // the envelope copy below.
                if (exception != null) throw exception;
            }

            // make raw response               
            var rawResponse = new Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.GenericResponse>();
            // Deserialize is given the envelope type rather than GenericResponse itself, because
            // the reply wraps the payload together with the message and paging fields. The cast
            // and the field reads that follow rely on Deserialize returning an instance of exactly
            // that type.
            var resultEnvelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<GenericResponse>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<GenericResponse>));
            // The four fields are copied one by one into a fresh envelope. They are exactly the
            // four values the returned ApiResponse is built from.
            rawResponse.Message = resultEnvelope.Message;
            rawResponse.Data = resultEnvelope.Data;
            // NextPage and MaxDataCount are passed through unchanged, so the caller sees the
            // server's paging values even on this route, which takes no offset.
            rawResponse.NextPage = resultEnvelope.NextPage;
            rawResponse.MaxDataCount = resultEnvelope.MaxDataCount;

            // The status code and headers come from the raw RestResponse, while Data, NextPage and
            // MaxDataCount come from the envelope. ToHeaderDictionary turns the RestSharp header
            // collection into the dictionary form that ApiResponse takes, and Message is set
            // afterwards through the object initializer.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.GenericResponse>(response.StatusCode, response.Headers.ToHeaderDictionary(), rawResponse.Data, rawResponse.NextPage, rawResponse.MaxDataCount) {Message = rawResponse.Message};
        }
		/// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>        
        /// <param name="name"></param>
        /// <returns>Norlario.Pim.ApiClient.Common.ApiResponse of Setting</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse< Setting > GetSetting (String name)
        {
            
            // verify the required parameter 'name' is set
            if (name == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'name' when calling GetSetting");

            // The setting is selected by a query value rather than by a path segment, so this
            // route stays fixed.
            var path = "/v1/settings";
        
            // pathParams stays empty, because the only argument, name, goes into the query string.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // A fresh copy of the default headers is made on each call, so repeated calls do not
            // pile up Accept entries in the shared configuration.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // A GET sends no body, so postBody stays null all the way to CallApi.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[0];
            // As in the other methods, an empty candidate list leaves the Content-Type choice
            // entirely to SelectHeaderContentType.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Only a non-null Accept choice is added. The name query pair is appended right after
            // this, and it is always present because name was checked for null at the top.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // query params
            if (name != null) queryParams.Add(new KeyValuePair<string, string>("name", Configuration.ApiClient.ParameterToString(name))); // query parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);
    
            // With a factory set, a failed lookup is reported under the operation name
            // "GetSetting". With no factory, any reply, including an error status, is
            // deserialized.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetSetting", response);
                if (exception != null) throw exception;
            }

            // make raw response               
            var rawResponse = new Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Setting>();
            // Setting comes wrapped in the same envelope shape as every other reply in this file,
            // so the same copy-then-return steps follow.
            var resultEnvelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Setting>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Setting>));
            rawResponse.Message = resultEnvelope.Message;
            rawResponse.Data = resultEnvelope.Data;
            rawResponse.NextPage = resultEnvelope.NextPage;
            // MaxDataCount is copied even for a single setting, keeping the result shape the same
            // across all methods.
            rawResponse.MaxDataCount = resultEnvelope.MaxDataCount;

            // The envelope's Data is returned as the Setting. The requested name is not attached
            // to the result, so callers match results to the request they made.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Setting>(response.StatusCode, response.Headers.ToHeaderDictionary(), rawResponse.Data, rawResponse.NextPage, rawResponse.MaxDataCount) {Message = rawResponse.Message};
        }
		/// <summary>
        /// Get the datapool matrix with some meta data of the importers
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>        
        /// <param name="sessionId"> Session identifier</param>
        /// <param name="nextPageOffset"> Offset in order to support paging (optional)</param>
        /// <returns>Norlario.Pim.ApiClient.Common.ApiResponse of DataPoolObjectMatrix</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<DataPoolObjectMatrix> GetMetaMatrix (Guid sessionId, int? nextPageOffset = null)
        {
            
            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling GetMetaMatrix");

            // A Guid formats in its default hyphenated 36-character form and becomes the last path
            // segment. Guid.Empty has already been rejected above with a 400, so it never reaches
            // this line.
            var path = string.Format("/v1/meta/matrix/{0}", sessionId);
        
            // pathParams stays empty because the session id is already inside path.
            var pathParams = new Dictionary<string, string>();
            // queryParams receives nextPageOffset only when the caller passes a value. Null leaves
            // the query empty, while 0 is still sent, because only null is skipped.
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // Like every GET here, there is no request body, so postBody stays null.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[0];
            // An empty candidate list is passed, just as in the POST methods, so Content-Type
            // selection is uniform across the file.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // The Accept choice is made before the paging query pair is added, and the two steps
            // do not depend on each other.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // query params
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);
    
            // Errors are mapped only when ExceptionFactory is set. The name "GetMetaMatrix"
            // identifies this call to the factory.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetMetaMatrix", response);
                if (exception != null) throw exception;
            }

            // make raw response               
            var rawResponse = new Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.DataPoolObjectMatrix>();
            // The matrix payload is read as DataPoolObjectMatrix inside the envelope. The same
            // model type is what PostMetaMatrix sends back to this route.
            var resultEnvelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<DataPoolObjectMatrix>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<DataPoolObjectMatrix>));
            rawResponse.Message = resultEnvelope.Message;
            rawResponse.Data = resultEnvelope.Data;
            rawResponse.NextPage = resultEnvelope.NextPage;
            // This method makes one request and never loops. Using NextPage and MaxDataCount to
            // read more pages is left to the caller, through another call with nextPageOffset.
            rawResponse.MaxDataCount = resultEnvelope.MaxDataCount;

            // A single page of the matrix is returned together with the server's paging values and
            // message.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.DataPoolObjectMatrix>(response.StatusCode, response.Headers.ToHeaderDictionary(), rawResponse.Data, rawResponse.NextPage, rawResponse.MaxDataCount) {Message = rawResponse.Message};
        }
		/// <summary>
        /// Imports the meta data matrix to the database
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>        
        /// <param name="sessionId"> Session identifier</param>
        /// <param name="importParams"></param>
        /// <returns>Norlario.Pim.ApiClient.Common.ApiResponse of Boolean</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<bool> PostMetaMatrix (Guid sessionId, DataPoolObjectMatrix importParams)
        {
            
            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling PostMetaMatrix");
            
            // verify the required parameter 'importParams' is set
            if (importParams == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'importParams' when calling PostMetaMatrix");

            // This is the same route as GetMetaMatrix. Only the HTTP method, the serialized body
            // and the bool result type differ.
            var path = string.Format("/v1/meta/matrix/{0}", sessionId);
        
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // The default headers are copied per call here too, so the duplicate-Accept rule
            // described in PostProcedurePostImport applies.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // postBody is filled below from importParams, which is never null by the time that
            // step runs.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[0];
            // No content types are listed for the body, so the header value comes only from
            // SelectHeaderContentType.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // The reply is still requested as JSON, even though its payload is just a bool.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The null check at the top guarantees this branch runs, so the matrix is always
            // serialized into the body.
            if (importParams != null)
            {
                // Serializing the whole DataPoolObjectMatrix happens before the request, so a
                // large matrix is fully converted before anything is sent.
                postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter
            }

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);
    
            // An exception from the factory, if any, is raised before the bool is read, so a
            // failed import never returns a result.
            if (ExceptionFactory != null)
            {
                // The operation name passed here, "PostMetaMatrix", is what the factory sees for
                // this call.
                Exception exception = ExceptionFactory("PostMetaMatrix", response);
                if (exception != null) throw exception;
            }

            // make raw response               
            var rawResponse = new Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<bool>();
            // The envelope is typed with bool, so Data holds a plain value rather than a model
            // object.
            var resultEnvelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<bool>));
            rawResponse.Message = resultEnvelope.Message;
            rawResponse.Data = resultEnvelope.Data;
            rawResponse.NextPage = resultEnvelope.NextPage;
            // Paging fields are copied even though this POST sends no offset, keeping the result
            // shape identical to the GET methods.
            rawResponse.MaxDataCount = resultEnvelope.MaxDataCount;

            // The bool in Data is returned as-is. This method does not interpret it: a false value
            // comes back like any other, and no exception is raised for it.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<bool>(response.StatusCode, response.Headers.ToHeaderDictionary(), rawResponse.Data, rawResponse.NextPage, rawResponse.MaxDataCount) {Message = rawResponse.Message};
        }
		/// <summary>
        /// Get the datapool matrix with some meta data of the importers
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>        
        /// <param name="sessionId"> Session identifier</param>
        /// <param name="nextPageOffset"> Offset in order to support paging (optional)</param>
        /// <returns>Norlario.Pim.ApiClient.Common.ApiResponse of DataPoolObjectMatrix</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<DataPoolObjectMatrix> GetMasterdataMatrix (Guid sessionId, int? nextPageOffset = null)
        {
            
            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling GetMasterdataMatrix");

            // Master-data matrices use their own route prefix but the same session-in-path layout
            // as the meta matrix.
            var path = string.Format("/v1/masterdata/matrix/{0}", sessionId);
        
            // No path values are needed, since the formatted path already contains the session id.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // The per-call header copy keeps the Accept entry local to this request.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // This GET sends no body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[0];
            // Content-Type is chosen from an empty candidate list, as in every method here.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // JSON is again the only accepted reply format.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Only a non-null Accept choice is added. The optional nextPageOffset query pair
            // follows, under the same null-only rule as GetMetaMatrix.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // query params
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);
    
            // Error mapping runs only when a factory is configured, and it must happen before
            // Deserialize reads the body.
            if (ExceptionFactory != null)
            {
                // The factory receives "GetMasterdataMatrix" so it can tell this route's failures
                // apart from the meta and assortment ones.
                Exception exception = ExceptionFactory("GetMasterdataMatrix", response);
                if (exception != null) throw exception;
            }

            // make raw response               
            var rawResponse = new Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.DataPoolObjectMatrix>();
            // The reply is read as the same DataPoolObjectMatrix envelope used by the other matrix
            // GETs.
            var resultEnvelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<DataPoolObjectMatrix>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<DataPoolObjectMatrix>));
            rawResponse.Message = resultEnvelope.Message;
            rawResponse.Data = resultEnvelope.Data;
            rawResponse.NextPage = resultEnvelope.NextPage;
            // MaxDataCount is passed through without any check against the data actually received.
            rawResponse.MaxDataCount = resultEnvelope.MaxDataCount;

            // One page of the master-data matrix is returned, with the paging fields left to the
            // caller.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.DataPoolObjectMatrix>(response.StatusCode, response.Headers.ToHeaderDictionary(), rawResponse.Data, rawResponse.NextPage, rawResponse.MaxDataCount) {Message = rawResponse.Message};
        }
		/// <summary>
        /// Imports the master data matrix to the database
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>        
        /// <param name="sessionId"> Session identifier</param>
        /// <param name="importParams"></param>
        /// <returns>Norlario.Pim.ApiClient.Common.ApiResponse of Boolean</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<bool> PostMasterdataMatrix (Guid sessionId, DataPoolObjectMatrix importParams)
        {
            
            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling PostMasterdataMatrix");
            
            // verify the required parameter 'importParams' is set
            if (importParams == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'importParams' when calling PostMasterdataMatrix");

            // The route matches GetMasterdataMatrix, and the POST method distinguishes the import
            // from the read.
            var path = string.Format("/v1/masterdata/matrix/{0}", sessionId);
        
            // pathParams stays empty, since the session is already formatted into path.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // Headers are copied from the defaults so the Accept entry stays local to this
            // request.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // The body is filled below from the already-validated importParams.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[0];
            // No request content types are listed, so the header comes from
            // SelectHeaderContentType alone.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // A JSON reply is expected even though the payload is just a bool.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // importParams cannot be null here, because of the earlier check.
            if (importParams != null)
            {
                // The whole matrix is serialized before CallApi sends anything.
                postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter
            }

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);
    
            // Without a factory, a failed import's response is still deserialized and returned.
            if (ExceptionFactory != null)
            {
                // "PostMasterdataMatrix" identifies this import to the factory.
                Exception exception = ExceptionFactory("PostMasterdataMatrix", response);
                if (exception != null) throw exception;
            }

            // make raw response               
            var rawResponse = new Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<bool>();
            // The reply is read as a bool envelope, like the other matrix imports.
            var resultEnvelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<bool>));
            rawResponse.Message = resultEnvelope.Message;
            rawResponse.Data = resultEnvelope.Data;
            rawResponse.NextPage = resultEnvelope.NextPage;
            // Paging fields are copied only to keep the result shape uniform.
            rawResponse.MaxDataCount = resultEnvelope.MaxDataCount;

            // The import result is returned uninterpreted, so callers must check Data and
            // StatusCode themselves.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<bool>(response.StatusCode, response.Headers.ToHeaderDictionary(), rawResponse.Data, rawResponse.NextPage, rawResponse.MaxDataCount) {Message = rawResponse.Message};
        }
		/// <summary>
        /// Get the datapool matrix with some meta data of the importers
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>        
        /// <param name="sessionId"> Session identifier</param>
        /// <param name="nextPageOffset"> Offset in order to support paging (optional)</param>
        /// <returns>Norlario.Pim.ApiClient.Common.ApiResponse of DataPoolObjectMatrix</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<DataPoolObjectMatrix> GetAssortmentMatrix (Guid sessionId, int? nextPageOffset = null)
        {
            
            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling GetAssortmentMatrix");

            // Assortment matrices follow the same session-in-path pattern under their own route
            // prefix.
            var path = string.Format("/v1/assortment/matrix/{0}", sessionId);
        
            // Path values are already formatted into path, so this stays empty.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // A fresh copy of the default headers is made for this call.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // This GET carries no body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[0];
            // The Content-Type choice is made from an empty list.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // Only JSON is requested.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // When an Accept value is chosen it is added, and a non-null nextPageOffset is then
            // added as a query pair.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // query params
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);
    
            // An error mapped by the factory stops the call before any deserialization.
            if (ExceptionFactory != null)
            {
                // "GetAssortmentMatrix" names this route for the factory.
                Exception exception = ExceptionFactory("GetAssortmentMatrix", response);
                if (exception != null) throw exception;
            }

            // make raw response               
            var rawResponse = new Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.DataPoolObjectMatrix>();
            // The payload type is the same DataPoolObjectMatrix used by all matrix routes.
            var resultEnvelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<DataPoolObjectMatrix>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<DataPoolObjectMatrix>));
            rawResponse.Message = resultEnvelope.Message;
            rawResponse.Data = resultEnvelope.Data;
            rawResponse.NextPage = resultEnvelope.NextPage;
            // The server's MaxDataCount is reported as received.
            rawResponse.MaxDataCount = resultEnvelope.MaxDataCount;

            // One page of the assortment matrix is returned, along with the server's paging
            // values.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.DataPoolObjectMatrix>(response.StatusCode, response.Headers.ToHeaderDictionary(), rawResponse.Data, rawResponse.NextPage, rawResponse.MaxDataCount) {Message = rawResponse.Message};
        }
		/// <summary>
        /// Imports the assortment data matrix to the database
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>        
        /// <param name="sessionId"> Session identifier</param>
        /// <param name="importParams"></param>
        /// <returns>Norlario.Pim.ApiClient.Common.ApiResponse of Boolean</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<bool> PostAssortmentMatrix (Guid sessionId, DataPoolObjectMatrix importParams)
        {
            
            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling PostAssortmentMatrix");
            
            // verify the required parameter 'importParams' is set
            if (importParams == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'importParams' when calling PostAssortmentMatrix");

            // This is the same route as GetAssortmentMatrix, used with POST to import instead of
            // read.
            var path = string.Format("/v1/assortment/matrix/{0}", sessionId);
        
            // No path values are used, since the session id is already inside path.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // Headers are copied so this call's Accept entry does not leak into the defaults.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // postBody is replaced below by the serialized matrix.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[0];
            // The Content-Type value is left to SelectHeaderContentType with no candidates.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // A JSON reply is requested for the bool result.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // This always runs, because a null importParams has already thrown.
            if (importParams != null)
            {
                // Serialization completes before the request is sent.
                postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter
            }

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);
    
            // A configured factory can reject the response before the bool is read.
            if (ExceptionFactory != null)
            {
                // "PostAssortmentMatrix" tells the factory which import failed.
                Exception exception = ExceptionFactory("PostAssortmentMatrix", response);
                if (exception != null) throw exception;
            }

            // make raw response               
            var rawResponse = new Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<bool>();
            // The reply is a bool envelope, as in the other matrix imports.
            var resultEnvelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<bool>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<bool>));
            rawResponse.Message = resultEnvelope.Message;
            rawResponse.Data = resultEnvelope.Data;
            rawResponse.NextPage = resultEnvelope.NextPage;
            // The paging fields are copied for a uniform ApiResponse shape.
            rawResponse.MaxDataCount = resultEnvelope.MaxDataCount;

            // The bool is returned as received, with no interpretation by this method.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<bool>(response.StatusCode, response.Headers.ToHeaderDictionary(), rawResponse.Data, rawResponse.NextPage, rawResponse.MaxDataCount) {Message = rawResponse.Message};
        }
		/// <summary>
        /// Get the datapool matrix with some meta data of the importers
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>        
        /// <param name="sessionId"> Session identifier</param>
        /// <param name="nextPageOffset"> Offset in order to support paging (optional)</param>
        /// <returns>Norlario.Pim.ApiClient.Common.ApiResponse of DataPoolObjectMatrix</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<DataPoolObjectMatrix> GetPublicationMatrix (Guid sessionId, int? nextPageOffset = null)
        {
            
            // verify the required parameter 'sessionId' is set
            if (sessionId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'sessionId' when calling GetPublicationMatrix");

            // Publication matrices have a GET route only in this class; there is no matching
            // import method here.
            var path = string.Format("/v1/publication/matrix/{0}", sessionId);
        
            // pathParams stays empty, because the session id is already in path.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // The default headers are copied per call.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // No body is sent for this GET.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[0];
            // Content-Type comes from an empty candidate list, as in every other method.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // JSON is the only accepted format.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Only a non-null Accept is added. A non-null nextPageOffset, including 0, becomes a
            // query pair right after.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // query params
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);
    
            // Error mapping happens here when a factory is set, before anything is deserialized.
            if (ExceptionFactory != null)
            {
                // "GetPublicationMatrix" identifies this route to the factory.
                Exception exception = ExceptionFactory("GetPublicationMatrix", response);
                if (exception != null) throw exception;
            }

            // make raw response               
            var rawResponse = new Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.DataPoolObjectMatrix>();
            // The reply is deserialized into the same matrix envelope as the other GET routes.
            var resultEnvelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<DataPoolObjectMatrix>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<DataPoolObjectMatrix>));
            rawResponse.Message = resultEnvelope.Message;
            rawResponse.Data = resultEnvelope.Data;
            rawResponse.NextPage = resultEnvelope.NextPage;
            // MaxDataCount is copied without validation.
            rawResponse.MaxDataCount = resultEnvelope.MaxDataCount;

            // One page of the publication matrix is returned, with the server's paging values and
            // message.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.DataPoolObjectMatrix>(response.StatusCode, response.Headers.ToHeaderDictionary(), rawResponse.Data, rawResponse.NextPage, rawResponse.MaxDataCount) {Message = rawResponse.Message};
        }
    }
}
