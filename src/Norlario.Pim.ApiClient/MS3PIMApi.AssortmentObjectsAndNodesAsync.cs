using System;
using System.Collections.Generic;
using System.Linq;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using RestSharp;

namespace Norlario.Pim.ApiClient
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MS3PIMApi
    {
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="filter">The object filter that specifies what to return.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>List&lt;DataObject&gt;</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<DataObject>>> SearchAssortmentObjectsWithFilterAsync(ObjectFilter filter, System.Threading.CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'filter' is set
            if (filter == null)
                throw new ApiException(400, "Missing required parameter 'filter' when calling SearchAssortmentObjectsWithFilter");

            // These variants build the same request as the synchronous methods in this class, but
            // pass the path straight to CallApiAsync and honor a cancellation token during the
            // call. Because the method is async, the ApiException from the guard above is stored
            // in the returned Task and surfaces only when it is awaited, not at the call.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // The copy keeps the Accept header added below out of the shared
            // Configuration.DefaultHeader. Add throws ArgumentException if the defaults already
            // carry an "Accept" key with the same casing.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            // FileParameter comes from RestSharp. The file and form collections stay empty for
            // every call in this class.
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                };
            // SelectHeaderContentType receives an empty list, and its result is passed unchanged
            // to CallApiAsync.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            // Only "application/json" is offered. Whatever SelectHeaderAccept returns becomes the
            // Accept header, and a null result adds none.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (filter != null)
            {
                // Serialization happens before the await, so an exception from Serialize lands in
                // the returned Task before any request is made.
                postBody = Configuration.ApiClient.Serialize(filter); // http body (model) parameter
            }

            // make the HTTP request
            var apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync("/v1/assortment/objects/filter",
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken: cancellationToken);

            // Reading ExceptionFactory once into a local means a change to the property from
            // another thread between the null check and the call cannot produce a
            // NullReferenceException.
            Common.ExceptionFactory exceptionFactory = this.ExceptionFactory;
            if (exceptionFactory != null) {
               // The operation name is the synchronous method's, as is the name in the
               // ApiException message above, so a factory that dispatches on the name handles both
               // variants alike.
               var exception = exceptionFactory("SearchAssortmentObjectsWithFilter", apiResponse);
               if (exception != null) throw exception;
            }
            // The token is passed only to CallApiAsync. Once the response has arrived, the factory
            // call and deserialization run to the end without checking for cancellation. With no
            // factory, or one returning null, an error body is read as an envelope too.
            var envelope = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.Deserialize(apiResponse, typeof(ApiMessageEnvelope<List<DataObject>>));
            // Message is set through the initializer because the constructor takes only status,
            // headers, data and the two paging values.
            return new ApiResponse<List<DataObject>>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
                {
                    Message = envelope.Message,
                };
        }

        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="assortmentId">Assortment&#x27;s unique id</param>
        /// <param name="objectIds">A comma separated list of object ids (optional, defaults to empty)</param>
        /// <param name="nextPageOffset">To request the next page use the last known offset (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>List&lt;DataObject&gt;</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<DataObject>>> GetAssortmentObjectsAsync(Guid assortmentId, string objectIds = "", int? nextPageOffset = null, System.Threading.CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling GetAssortmentObjects");

            // default(Guid) is the same value the synchronous method compares with Guid.Empty. The
            // id is formatted into the path below in the default hyphenated form, e.g.
            // "/v1/assortment/3f2504e0-4f89-11d3-9a0c-0305e82c3301/objects".
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // postBody stays null for this GET, so CallApiAsync receives no body.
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

            // Query parameters are added after the Accept header here, unlike the synchronous
            // variant. The order doesn't matter because headers and query parameters are separate
            // collections. Only an explicit null omits objectIds; the default empty string still
            // sends the key.
            if (objectIds != null) queryParams.Add(new KeyValuePair<string, string>("objectIds", Configuration.ApiClient.ParameterToString(objectIds))); // query parameter
            // nextPageOffset goes into the query only when it has a value.
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter


            // make the HTTP request
            var apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(string.Format("/v1/assortment/{0}/objects", assortmentId),
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken: cancellationToken);

            Common.ExceptionFactory exceptionFactory = this.ExceptionFactory;
            if (exceptionFactory != null) {
               var exception = exceptionFactory("GetAssortmentObjects", apiResponse);
               if (exception != null) throw exception;
            }
            // The cast is direct. Another result type throws InvalidCastException, and a null
            // envelope makes the field reads below throw NullReferenceException.
            var envelope = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.Deserialize(apiResponse, typeof(ApiMessageEnvelope<List<DataObject>>));
            return new ApiResponse<List<DataObject>>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
                {
                    Message = envelope.Message,
                };
        }

        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="assortmentId">Assortment&#x27;s unique id</param>
        /// <param name="ignoreMissingAttributes">if true silently ignore non existent attributes on update (optional, default to false)</param>
        /// <param name="checkAllLanguagesForNull">Check all languages wheher they have a value before setting text conserve, else only the first language value is checked (optional, default to true)</param>
        /// <param name="resolveTextconserve">If true (default) textkonserves are automatically resolved (optional, default to true)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Statistic</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> PostAssortmentObjectsAsync(Guid assortmentId, List<DataObject> objects, bool? ignoreMissingAttributes = false, bool? checkAllLanguagesForNull = true, bool? resolveTextconserve = true, System.Threading.CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling PostAssortmentObjects");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostAssortmentObjects");

            // Same request as PostAssortmentObjects: the list becomes the JSON body and the flags
            // become query parameters.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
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

            // The flags default to false, true and true, so all three keys are sent unless the
            // caller passes null for one of them.
            if (ignoreMissingAttributes != null) queryParams.Add(new KeyValuePair<string, string>("ignoreMissingAttributes", Configuration.ApiClient.ParameterToString(ignoreMissingAttributes))); // query parameter
            if (checkAllLanguagesForNull != null) queryParams.Add(new KeyValuePair<string, string>("checkAllLanguagesForNull", Configuration.ApiClient.ParameterToString(checkAllLanguagesForNull))); // query parameter
            if (resolveTextconserve != null) queryParams.Add(new KeyValuePair<string, string>("resolveTextconserve", Configuration.ApiClient.ParameterToString(resolveTextconserve))); // query parameter
            if (objects != null)
            {
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            }

            // make the HTTP request
            var apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(string.Format("/v1/assortment/{0}/objects", assortmentId),
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken: cancellationToken);

            // The local copy serves the same purpose as in the first method: a concurrent change
            // to ExceptionFactory cannot slip in between check and call.
            Common.ExceptionFactory exceptionFactory = this.ExceptionFactory;
            if (exceptionFactory != null) {
               var exception = exceptionFactory("PostAssortmentObjects", apiResponse);
               if (exception != null) throw exception;
            }
            // Data holds a single Statistic. NextPage and MaxDataCount are still copied from the
            // envelope.
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(apiResponse, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
                {
                    Message = envelope.Message,
                };
        }

        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="assortmentId">Assortment&#x27;s unique id</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Statistic</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> DeleteAssortmentObjectsAsync(Guid assortmentId, List<DataObject> objects, System.Threading.CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling DeleteAssortmentObjects");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeleteAssortmentObjects");

            // The objects to remove travel in the body of the DELETE request; the path only names
            // the assortment.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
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

            if (objects != null)
            {
                // Serialization runs before the request, so a list that cannot be serialized fails
                // here without contacting the service.
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            }

            // make the HTTP request
            var apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(string.Format("/v1/assortment/{0}/objects", assortmentId),
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken: cancellationToken);

            Common.ExceptionFactory exceptionFactory = this.ExceptionFactory;
            if (exceptionFactory != null) {
               var exception = exceptionFactory("DeleteAssortmentObjects", apiResponse);
               if (exception != null) throw exception;
            }
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(apiResponse, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
                {
                    Message = envelope.Message,
                };
        }

        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="objects">list of tree nodes to delete. only pass the uuids in the data. Make sure to delete child nodes manually. otherwise, node will be deleted anyway</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Statistic</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> DeleteAssortmentNodesAsync(List<TreeNode> objects, System.Threading.CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeleteAssortmentNodes");

            // No assortment id here. The path is fixed, and the nodes to delete are identified
            // only by the serialized list in the DELETE body.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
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

            if (objects != null)
            {
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            }

            // make the HTTP request
            var apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync("/v1/assortment/nodes",
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken: cancellationToken);

            Common.ExceptionFactory exceptionFactory = this.ExceptionFactory;
            if (exceptionFactory != null) {
               // The name passed is "DeleteAssortmentNodes", identical to the synchronous call, so
               // factory rules keyed on it apply to both.
               var exception = exceptionFactory("DeleteAssortmentNodes", apiResponse);
               if (exception != null) throw exception;
            }
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(apiResponse, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
                {
                    Message = envelope.Message,
                };
        }

        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="assortmentId">Assortment&#x27;s unique id</param>
        /// <param name="parentTreeId">The parent node to query for child elements (optional, if omitted nodes from all levels will be returned)</param>
        /// <param name="structureElementId">The id of structure element for which to get nodes (optional, again if omitted all structure elements will be searched for nodes)</param>
        /// <param name="objectKey">A comma separated list of object ids (optional, defaults to empty)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>List&lt;TreeNode&gt;</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<TreeNode>>> GetAssortmentNodesAsync(Guid assortmentId, Guid? parentTreeId = null, Guid? structureElementId = null, string objectKey = "", System.Threading.CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling GetAssortmentNodes");

            // The path built below ends in /nodes, e.g.
            // "/v1/assortment/3f2504e0-4f89-11d3-9a0c-0305e82c3301/nodes".
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // As for the objects GET, postBody stays null.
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

            // parentTreeId and structureElementId are Guid? and are added only when they hold a
            // value.
            if (parentTreeId != null) queryParams.Add(new KeyValuePair<string, string>("parentTreeId", Configuration.ApiClient.ParameterToString(parentTreeId))); // query parameter
            if (structureElementId != null) queryParams.Add(new KeyValuePair<string, string>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
            // objectKey defaults to an empty string rather than null, so its key is sent on every
            // call unless null is passed explicitly.
            if (objectKey != null) queryParams.Add(new KeyValuePair<string, string>("objectKey", Configuration.ApiClient.ParameterToString(objectKey))); // query parameter


            // make the HTTP request
            var apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(string.Format("/v1/assortment/{0}/nodes", assortmentId),
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken: cancellationToken);

            Common.ExceptionFactory exceptionFactory = this.ExceptionFactory;
            if (exceptionFactory != null) {
               var exception = exceptionFactory("GetAssortmentNodes", apiResponse);
               if (exception != null) throw exception;
            }
            // With no factory, or one returning null, an error response reaches this cast as well.
            var envelope = (ApiMessageEnvelope<List<TreeNode>>) Configuration.ApiClient.Deserialize(apiResponse, typeof(ApiMessageEnvelope<List<TreeNode>>));
            return new ApiResponse<List<TreeNode>>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
                {
                    Message = envelope.Message,
                };
        }

        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="assortmentId">Assortment&#x27;s unique id</param>
        /// <param name="objects">list of tree nodes</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Statistic</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> PostAssortmentNodesAsync(Guid assortmentId, List<TreeNode> objects, System.Threading.CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling PostAssortmentNodes");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostAssortmentNodes");

            // Nodes are written with POST to the assortment's nodes path, and no query parameters
            // are added.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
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

            if (objects != null)
            {
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            }

            // make the HTTP request
            var apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(string.Format("/v1/assortment/{0}/nodes", assortmentId),
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken: cancellationToken);

            Common.ExceptionFactory exceptionFactory = this.ExceptionFactory;
            if (exceptionFactory != null) {
               var exception = exceptionFactory("PostAssortmentNodes", apiResponse);
               if (exception != null) throw exception;
            }
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(apiResponse, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
                {
                    Message = envelope.Message,
                };
        }

        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="objects">list of nodes to reorder (only sorting and parentTree will be considered!)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Statistic</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> PostAssortmentNodesReorderAsync(List<TreeNode> objects, System.Threading.CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostAssortmentNodesReorder");

            // Reorder posts to a fixed path with no assortment id. The serialized list is the only
            // description of the change.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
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

            if (objects != null)
            {
                // The list is serialized before CallApiAsync is awaited, so an exception from
                // Serialize surfaces before any request is sent.
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            }

            // make the HTTP request
            var apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync("/v1/assortment/nodes/reorder",
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken: cancellationToken);

            // The factory receives "PostAssortmentNodesReorder". Without a factory, or when it
            // returns null, a failed reorder is deserialized and returned like a success.
            Common.ExceptionFactory exceptionFactory = this.ExceptionFactory;
            if (exceptionFactory != null) {
               var exception = exceptionFactory("PostAssortmentNodesReorder", apiResponse);
               if (exception != null) throw exception;
            }
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(apiResponse, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
                {
                    Message = envelope.Message,
                };
        }
    }
}
