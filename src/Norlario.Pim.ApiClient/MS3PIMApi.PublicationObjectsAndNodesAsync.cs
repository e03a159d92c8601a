using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient {
    public partial class MS3PIMApi {

        /// <summary>
        /// Get publication object infos with pagination support
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fromDate">ISO 8601 date from which on result will be computed (optional)</param>
        /// <param name="publicationId">Guid of the publication</param>
        /// <param name="withAssetDateCheck">load asset updatedAt values (optional)</param>
        /// <returns>A task of Norlario.Pim.ApiClient.Common.ApiResponse which wraps List&lt;ObjectNode&gt;</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<ObjectNode>>> GetPublicationObjectInfosAsync (String fromDate="", Guid publicationId=default(Guid), bool? withAssetDateCheck=default(bool?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The envelope's NextPage and MaxDataCount are passed through on the ApiResponse. This
            // method reads neither of them and fetches one response per call.
            var path = "/v1/publication/objects";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // Copying DefaultHeader gives each call its own dictionary, so adding Accept below
            // leaves the shared defaults unchanged.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // No content types are listed, so the Content-Type value depends only on how
            // SelectHeaderContentType treats an empty list.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Dictionary.Add throws ArgumentException if DefaultHeader already holds an "Accept"
            // key. When SelectHeaderAccept returns null, no Accept header is added at all.
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // query parameter
            if (fromDate != null) queryParams.Add(new KeyValuePair<String, String>("fromDate", Configuration.ApiClient.ParameterToString(fromDate))); // query parameter
            // publicationId is added unconditionally, unlike the nullable flag below, so an unset
            // Guid goes out as a query value. fromDate above defaults to "", which is non-null, so
            // an empty fromDate is sent unless the caller passes null explicitly.
            queryParams.Add(new KeyValuePair<String, String>("publicationId", Configuration.ApiClient.ParameterToString(publicationId))); // query parameter
            if (withAssetDateCheck != null) queryParams.Add(new KeyValuePair<String, String>("withAssetDateCheck", Configuration.ApiClient.ParameterToString(withAssetDateCheck))); // query parameter
            // make the HTTP request
            RestResponse localVarResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            // The factory sees the raw response before deserialization, so it can turn an error
            // status into an exception here instead of a cast into an envelope. If no factory is
            // set, or it returns null, deserialization runs on whatever came back.
            if (ExceptionFactory != null) {
                // The name passed is the operation name without the Async suffix, the same pattern
                // every method in this file uses.
                Exception exception = ExceptionFactory("GetPublicationObjectInfos", localVarResponse);
                if (exception != null) throw exception;
            }

            // The explicit cast throws InvalidCastException if Deserialize yields another type. A
            // null result makes the read of result.Data below throw NullReferenceException.
            var result = (ApiMessageEnvelope<List<ObjectNode>>) Configuration.ApiClient.
                Deserialize(localVarResponse, typeof(ApiMessageEnvelope<List<ObjectNode>>));
            // Only Data, NextPage, MaxDataCount and Message are taken from the envelope, together
            // with the HTTP status code and response headers.
            return new ApiResponse<List<ObjectNode>>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                result.Data, 
                result.NextPage, 
                result.MaxDataCount) {
                Message = result.Message
            };
        }
        
        /// <summary>
        /// Search objects within publication by a filter
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="filter"></param>
        /// <param name="applyNumberFormats">Resolved normalized numbers and dates with number formats. (optional)</param>
        /// <param name="applyNumberFormatLanguageId">Specifies a language to use for number format values. (optional)</param>
        /// <returns>A task of Norlario.Pim.ApiClient.Common.ApiResponse which wraps List&lt;DataObject&gt;</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<DataObject>>> SearchPublicationObjectsWithFilterAsync (ObjectFilter filter, bool? applyNumberFormats=default(bool?), int? applyNumberFormatLanguageId=default(int?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'filter' is set
            if (filter == null)
                throw new ApiException(400, "Missing required parameter 'filter' when calling SearchPublicationObjectsWithFilter");
            // This request names no publication in route or query. Only the serialized filter and
            // the two formatting flags are sent.
            var path = "/v1/publication/objects/filter";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The list is empty even though this call sends a body, so the Content-Type comes only
            // from SelectHeaderContentType's handling of an empty list.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // filter was rejected above when null, so this condition always holds and the body is
            // always set.
            if (filter != null) postBody = Configuration.ApiClient.Serialize(filter); // http body (model) parameter
            // query parameter
            if (applyNumberFormats != null) queryParams.Add(new KeyValuePair<String, String>("applyNumberFormats", Configuration.ApiClient.ParameterToString(applyNumberFormats))); // query parameter
            // Each formatting parameter is added to the query only when non-null.
            if (applyNumberFormatLanguageId != null) queryParams.Add(new KeyValuePair<String, String>("applyNumberFormatLanguageId", Configuration.ApiClient.ParameterToString(applyNumberFormatLanguageId))); // query parameter
            // make the HTTP request
            RestResponse localVarResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("SearchPublicationObjectsWithFilter", localVarResponse);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.
                Deserialize(localVarResponse, typeof(ApiMessageEnvelope<List<DataObject>>));
            return new ApiResponse<List<DataObject>>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                result.Data, 
                result.NextPage, 
                result.MaxDataCount) {
                Message = result.Message
            };
        }
        
        /// <summary>
        /// Get publication objects
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId">Guid of the publication</param>
        /// <param name="objectIds"> publication object Guids as comma seperated string (optional)</param>
        /// <param name="nextPageOffset"> The next page offset (result of AW page init) (optional)</param>
        /// <returns>A task of Norlario.Pim.ApiClient.Common.ApiResponse which wraps List&lt;DataObject&gt;</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<DataObject>>> GetPublicationObjectsAsync (Guid publicationId, String objectIds="", int? nextPageOffset=default(int?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling GetPublicationObjects");
            // A Guid formats here with its default hyphenated form. For example, publicationId
            // 3f2504e0-4f89-11d3-9a0c-0305e82c3301 gives
            // "/v1/publication/3f2504e0-4f89-11d3-9a0c-0305e82c3301/objects". The unset Guid is
            // rejected above before it can reach the route.
            var path = String.Format("/v1/publication/{0}/objects", publicationId);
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
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // query parameter
            if (objectIds != null) queryParams.Add(new KeyValuePair<String, String>("objectIds", Configuration.ApiClient.ParameterToString(objectIds))); // query parameter
            // objectIds above defaults to "", which is non-null, so an empty objectIds value is
            // sent unless null is passed. nextPageOffset is added only when it has a value.
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter
            // make the HTTP request
            RestResponse localVarResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("GetPublicationObjects", localVarResponse);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.
                Deserialize(localVarResponse, typeof(ApiMessageEnvelope<List<DataObject>>));
            return new ApiResponse<List<DataObject>>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                result.Data, 
                result.NextPage, 
                result.MaxDataCount) {
                Message = result.Message
            };
        }
        
        /// <summary>
        /// Stores publication object data, if there is no data available it will create an object (insert) otherwise it will update it
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId">Guids mark publications</param>
        /// <param name="objects">objects to store</param>
        /// <param name="ignoreMissingAttributes"> (optional, default to false)</param>
        /// <param name="checkAllLanguagesForNull"> (optional, default to true)</param>
        /// <param name="resolveTextconserve"> (optional, default to true)</param>
        /// <returns>A task of Norlario.Pim.ApiClient.Common.ApiResponse which wraps Statistic</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> PostPublicationObjectsAsync (Guid publicationId, List<DataObject> objects, bool? ignoreMissingAttributes=false, bool? checkAllLanguagesForNull=true, bool? resolveTextconserve=true, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling PostPublicationObjects");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostPublicationObjects");
            // The same route serves GetPublicationObjectsAsync and DeletePublicationObjectsAsync;
            // only the HTTP method tells these calls apart.
            var path = String.Format("/v1/publication/{0}/objects", publicationId);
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
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // objects is non-null after the check above, so the body is always set. An empty list
            // is not rejected and is still sent.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            // query parameter
            if (ignoreMissingAttributes!= null) queryParams.Add(new KeyValuePair<String, String>("ignoreMissingAttributes", Configuration.ApiClient.ParameterToString(ignoreMissingAttributes))); // query parameter
            // With their defaults of false, true and true, this flag, the one below and
            // ignoreMissingAttributes above are sent on every call. Only an explicit null leaves
            // one out of the query.
            if (checkAllLanguagesForNull!= null) queryParams.Add(new KeyValuePair<String, String>("checkAllLanguagesForNull", Configuration.ApiClient.ParameterToString(checkAllLanguagesForNull))); // query parameter
            if (resolveTextconserve!= null) queryParams.Add(new KeyValuePair<String, String>("resolveTextconserve", Configuration.ApiClient.ParameterToString(resolveTextconserve))); // query parameter
            // make the HTTP request
            RestResponse localVarResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostPublicationObjects", localVarResponse);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.
                Deserialize(localVarResponse, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                result.Data, 
                result.NextPage, 
                result.MaxDataCount) {
                Message = result.Message
            };
        }
        
        /// <summary>
        /// Delete publication objects
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId">Guids mark publications</param>
        /// <param name="objects">objects to delete</param>
        /// <returns>A task of Norlario.Pim.ApiClient.Common.ApiResponse which wraps Statistic</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> DeletePublicationObjectsAsync (Guid publicationId, List<DataObject> objects, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling DeletePublicationObjects");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeletePublicationObjects");
            // The object list travels in the body of a DELETE request, not in the query. No query
            // parameters are added for this call.
            var path = String.Format("/v1/publication/{0}/objects", publicationId);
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
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // An empty list passes the null check above and is sent as the body.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            // make the HTTP request
            RestResponse localVarResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("DeletePublicationObjects", localVarResponse);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.
                Deserialize(localVarResponse, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                result.Data, 
                result.NextPage, 
                result.MaxDataCount) {
                Message = result.Message
            };
        }
        
        /// <summary>
        /// Deletes nodes from a pim tree
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="objects">nodes to delete</param>
        /// <returns>A task of Norlario.Pim.ApiClient.Common.ApiResponse which wraps Statistic</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> DeletePublicationNodesAsync (List<TreeNode> objects, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeletePublicationNodes");
            // This route carries no publication Guid. The nodes to delete are identified only by
            // the serialized TreeNode list in the DELETE body.
            var path = "/v1/publication/nodes";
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
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            // make the HTTP request
            RestResponse localVarResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("DeletePublicationNodes", localVarResponse);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.
                Deserialize(localVarResponse, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                result.Data, 
                result.NextPage, 
                result.MaxDataCount) {
                Message = result.Message
            };
        }
        
        /// <summary>
        /// Get pim tree nodes
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId">Guid of the publication</param>
        /// <param name="parentTreeId"> Guid if provided only nodes that belong to this tree are returned (optional)</param>
        /// <param name="structureElementId"> Guid if provided only nodes that correspond to this structureelement are returned (optional)</param>
        /// <param name="objectKey">  (optional)</param>
        /// <returns>A task of Norlario.Pim.ApiClient.Common.ApiResponse which wraps List&lt;TreeNode&gt;</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<TreeNode>>> GetPublicationNodesAsync (Guid publicationId, Guid? parentTreeId=default(Guid?), Guid? structureElementId=default(Guid?), String objectKey="", System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling GetPublicationNodes");
            // The publication comes from the route. parentTreeId and structureElementId narrow the
            // result only when they are non-null.
            var path = String.Format("/v1/publication/{0}/nodes", publicationId);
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
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // query parameter
            if (parentTreeId != null) queryParams.Add(new KeyValuePair<String, String>("parentTreeId", Configuration.ApiClient.ParameterToString(parentTreeId))); // query parameter
            if (structureElementId != null) queryParams.Add(new KeyValuePair<String, String>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
            // objectKey defaults to "", which is non-null, so an empty objectKey value is sent
            // unless null is passed explicitly.
            if (objectKey != null) queryParams.Add(new KeyValuePair<String, String>("objectKey", Configuration.ApiClient.ParameterToString(objectKey))); // query parameter
            // make the HTTP request
            RestResponse localVarResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("GetPublicationNodes", localVarResponse);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<List<TreeNode>>) Configuration.ApiClient.
                Deserialize(localVarResponse, typeof(ApiMessageEnvelope<List<TreeNode>>));
            return new ApiResponse<List<TreeNode>>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                result.Data, 
                result.NextPage, 
                result.MaxDataCount) {
                Message = result.Message
            };
        }
        
        /// <summary>
        /// Stores pim tree nodes, if there is no data available it will create a node (insert) otherwise it will update it
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId">Guids mark publications</param>
        /// <param name="objects">Nodes to store</param>
        /// <returns>A task of Norlario.Pim.ApiClient.Common.ApiResponse which wraps Statistic</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> PostPublicationNodesAsync (Guid publicationId, List<TreeNode> objects, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling PostPublicationNodes");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostPublicationNodes");
            // This shares its route with GetPublicationNodesAsync; only the POST method and the
            // node list in the body set it apart.
            var path = String.Format("/v1/publication/{0}/nodes", publicationId);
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
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // objects is non-null after the check above, so the body is always set. An empty list
            // still goes out.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            // make the HTTP request
            RestResponse localVarResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostPublicationNodes", localVarResponse);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.
                Deserialize(localVarResponse, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                result.Data, 
                result.NextPage, 
                result.MaxDataCount) {
                Message = result.Message
            };
        }
        
    }
}
