/*
 * Wraps the publication endpoints for data objects and tree nodes as synchronous REST calls on the
 * partial MS3PIMApi class. Every method follows the same path. Missing required arguments are
 * rejected with an ApiException carrying 400 before any request is sent. The method then builds
 * the URL path, copies the default headers and adds a JSON Accept header, serializes any list or
 * filter argument as the body, and adds each optional query parameter only when it is non-null.
 * Configuration.ApiClient.CallApi sends the request, and the optional ExceptionFactory may turn
 * the response into an exception. Otherwise the body is read as an ApiMessageEnvelope<T>, whose
 * Data, NextPage, MaxDataCount and Message are copied into the returned ApiResponse together with
 * the status code and headers. The only state the methods read in common is Configuration and
 * ExceptionFactory.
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
        /// POSTs an ObjectFilter to a fixed path and returns the matching DataObject list. The
        /// filter travels as the serialized request body rather than as query text, and only the
        /// two formatting options become query parameters.
        /// </summary>
        public ApiResponse<List<DataObject>> SearchPublicationObjectsWithFilter (ObjectFilter filter, bool? applyNumberFormats = null, int? applyNumberFormatLanguageId = null)
        {
            // verify the required parameter 'filter' is set
            if (filter == null)
                throw new ApiException(400, "Missing required parameter 'filter' when calling SearchPublicationObjectsWithFilter");

            var path = "/v1/publication/objects/filter";

            // pathParams stays empty in every method here because each path is already complete,
            // either a fixed literal or built with string.Format. Nothing is ever added to this
            // dictionary.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // The copy means adding Accept below changes only this request and leaves
            // Configuration.DefaultHeader as it was. Dictionary.Add requires that the copied
            // defaults hold no Accept key yet; otherwise it throws ArgumentException.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            // This list is empty in every method, so the content type handed to CallApi is
            // whatever SelectHeaderContentType yields for an empty list, even when a JSON body is
            // serialized below.
            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The serialized filter becomes the postBody that CallApi sends with the POST.
            if (filter != null)
                postBody = Configuration.ApiClient.Serialize(filter); // http body (model) parameter

            // Query pairs go into a List, which keeps insertion order, so applyNumberFormats
            // precedes applyNumberFormatLanguageId when both are given.
            if (applyNumberFormats != null)
                queryParams.Add(new KeyValuePair<string, string>("applyNumberFormats", Configuration.ApiClient.ParameterToString(applyNumberFormats))); // query parameter

            // The language id is checked independently of applyNumberFormats. For example, passing
            // only applyNumberFormatLanguageId = 2 adds just that one pair and no
            // applyNumberFormats pair.
            if (applyNumberFormatLanguageId != null)
                queryParams.Add(new KeyValuePair<string, string>("applyNumberFormatLanguageId", Configuration.ApiClient.ParameterToString(applyNumberFormatLanguageId))); // query parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // If no ExceptionFactory is set, no status check happens here, and an error response
            // still goes on to deserialization. If one is set, it gets the method name and the raw
            // response; a non-null result is thrown, and a null result lets the response through.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("SearchPublicationObjectsWithFilter", response);
                if (exception != null) throw exception;
            }

            // The body is read as an envelope wrapper rather than a bare list. The cast relies on
            // Deserialize returning an object of the requested envelope type.
            ApiMessageEnvelope<List<DataObject>> message = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataObject>>));

            // Unwraps the envelope. Data becomes the payload, NextPage and MaxDataCount pass
            // through unchanged as paging information, and Message is set through the initializer.
            // The status code and headers come from the RestResponse, not from the envelope.
            return new ApiResponse<List<DataObject>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), 
                message.Data, message.NextPage, message.MaxDataCount)
            {
                Message = message.Message
            };
        }

        /// <summary>
        /// GETs the DataObjects of one publication. Guid is a value type and cannot be null, so
        /// Guid.Empty is what counts as "missing" for publicationId and is rejected before any
        /// request.
        /// </summary>
        public ApiResponse<List<DataObject>> GetPublicationObjects (Guid publicationId, string objectIds = "", int? nextPageOffset = null)
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == (default(Guid)))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling GetPublicationObjects");

            // string.Format uses the Guid's default hyphenated form. For example, id
            // 3f2504e0-4f89-11d3-9a0c-0305e82c3301 gives
            // /v1/publication/3f2504e0-4f89-11d3-9a0c-0305e82c3301/objects.
            var path = string.Format("/v1/publication/{0}/objects", publicationId);

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // objectIds defaults to "", which is not null, so a call that leaves it at its default
            // still adds an objectIds pair. Only an explicit null omits it.
            if (objectIds != null) queryParams.Add(new KeyValuePair<string, string>("objectIds", Configuration.ApiClient.ParameterToString(objectIds))); // query parameter
            // nextPageOffset is added only when a value is passed. A call such as
            // GetPublicationObjects(id, null, 50) sends nextPageOffset and no objectIds.
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // The factory receives the name "GetPublicationObjects", so one factory can tell the
            // calls in this class apart by that string.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationObjects", response);
                if (exception != null) throw exception;
            }

            ApiMessageEnvelope<List<DataObject>> message = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataObject>>));

            return new ApiResponse<List<DataObject>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), 
                message.Data, message.NextPage, message.MaxDataCount)
            {
                Message = message.Message
            };
        }

        /// <summary>
        /// POSTs a list of DataObjects to one publication and returns a Statistic rather than the
        /// objects. Both publicationId and objects are required, but an empty list passes the null
        /// guard and is sent as is.
        /// </summary>
        public ApiResponse<Statistic> PostPublicationObjects (Guid publicationId, List<DataObject> objects, bool? ignoreMissingAttributes = false, bool? checkAllLanguagesForNull = true, bool? resolveTextconserve = true)
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == (default(Guid)))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling PostPublicationObjects");

            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostPublicationObjects");

            // Same path as GetPublicationObjects and DeletePublicationObjects; only the HTTP verb
            // and the body differ between the three.
            var path = string.Format("/v1/publication/{0}/objects", publicationId);

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The whole list is serialized into a single body, so one call sends every object in
            // one request.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // The defaults false, true and true are all non-null, so PostPublicationObjects(id,
            // list) adds ignoreMissingAttributes, checkAllLanguagesForNull and resolveTextconserve
            // in that order. Only an explicit null leaves a flag out of the query.
            if (ignoreMissingAttributes != null)
                queryParams.Add(new KeyValuePair<string, string>("ignoreMissingAttributes", Configuration.ApiClient.ParameterToString(ignoreMissingAttributes))); // query parameter

            if (checkAllLanguagesForNull != null)
                queryParams.Add(new KeyValuePair<string, string>("checkAllLanguagesForNull", Configuration.ApiClient.ParameterToString(checkAllLanguagesForNull))); // query parameter

            if (resolveTextconserve != null)
                queryParams.Add(new KeyValuePair<string, string>("resolveTextconserve", Configuration.ApiClient.ParameterToString(resolveTextconserve))); // query parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPublicationObjects", response);
                if (exception != null) throw exception;
            }

            // The envelope here is typed to Statistic, so Data holds that one result object, not a
            // list.
            ApiMessageEnvelope<Statistic> message = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), 
                message.Data, message.NextPage, message.MaxDataCount)
            {
                Message = message.Message
            };
        }

        /// <summary>
        /// Sends DELETE to the same objects path as the GET and POST. Unlike them it adds no query
        /// parameters, so the objects to act on are named only by the serialized list.
        /// </summary>
        public ApiResponse<Statistic> DeletePublicationObjects (Guid publicationId, List<DataObject> objects)
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == (default(Guid)))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling DeletePublicationObjects");

            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeletePublicationObjects");

            var path = string.Format("/v1/publication/{0}/objects", publicationId);

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The list is serialized as a body even though the verb is DELETE, and CallApi
            // receives it like any POST body.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeletePublicationObjects", response);
                if (exception != null) throw exception;
            }

            ApiMessageEnvelope<Statistic> message = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), 
                message.Data, message.NextPage, message.MaxDataCount)
            {
                Message = message.Message
            };
        }

        /// <summary>
        /// Takes no publicationId and uses a fixed path, so the serialized TreeNode list is the
        /// only thing in the request that says which nodes are meant. A null list is rejected
        /// before sending.
        /// </summary>
        public ApiResponse<Statistic> DeletePublicationNodes (List<TreeNode> objects)
        {
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeletePublicationNodes");

            var path = "/v1/publication/nodes";

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // As with DeletePublicationObjects, the node list is sent as the body of a DELETE
            // request.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeletePublicationNodes", response);
                if (exception != null) throw exception;
            }

            ApiMessageEnvelope<Statistic> message = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), 
                message.Data, message.NextPage, message.MaxDataCount)
            {
                Message = message.Message
            };
        }

        /// <summary>
        /// GETs tree nodes of one publication. Three optional query filters may be combined, and
        /// the path carries the publication id.
        /// </summary>
        public ApiResponse<List<TreeNode>> GetPublicationNodes (Guid publicationId, Guid? parentTreeId = null, Guid? structureElementId = null, string objectKey = "")
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == (default(Guid)))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling GetPublicationNodes");

            var path = string.Format("/v1/publication/{0}/nodes", publicationId);

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // parentTreeId and structureElementId are nullable Guids that are added only when they
            // have a value. For example, passing only parentTreeId sends just that one filter
            // pair.
            if (parentTreeId != null) queryParams.Add(new KeyValuePair<string, string>("parentTreeId", Configuration.ApiClient.ParameterToString(parentTreeId))); // query parameter
            if (structureElementId != null) queryParams.Add(new KeyValuePair<string, string>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
            // Like objectIds above, objectKey defaults to "", so its pair is added on every call
            // unless null is passed explicitly.
            if (objectKey != null) queryParams.Add(new KeyValuePair<string, string>("objectKey", Configuration.ApiClient.ParameterToString(objectKey))); // query parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationNodes", response);
                if (exception != null) throw exception;
            }

            ApiMessageEnvelope<List<TreeNode>> message = (ApiMessageEnvelope<List<TreeNode>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<TreeNode>>));

            return new ApiResponse<List<TreeNode>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), 
                message.Data, message.NextPage, message.MaxDataCount)
            {
                Message = message.Message
            };
        }

        /// <summary>
        /// POSTs TreeNodes to the same per-publication nodes path that GetPublicationNodes reads,
        /// and returns a Statistic. Both the id and the list are required.
        /// </summary>
        public ApiResponse<Statistic> PostPublicationNodes (Guid publicationId, List<TreeNode> objects)
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == (default(Guid)))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling PostPublicationNodes");

            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostPublicationNodes");

            var path = string.Format("/v1/publication/{0}/nodes", publicationId);

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Every node in the list goes out in one serialized body, with no query parameters.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPublicationNodes", response);
                if (exception != null) throw exception;
            }

            ApiMessageEnvelope<Statistic> message = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), 
                message.Data, message.NextPage, message.MaxDataCount)
            {
                Message = message.Message
            };
        }

        /// <summary>
        /// POSTs a TreeNode list to a fixed reorder path that carries no publication id. The
        /// serialized nodes form the only input the request sends.
        /// </summary>
        public ApiResponse<Statistic> PostPublicationNodesReorder (List<TreeNode> objects)
        {
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostPublicationNodesReorder");

            var path = "/v1/publication/nodes/reorder";

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // With no query parameters, a changed node order can reach the server only through the
            // serialized list.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPublicationNodesReorder", response);
                if (exception != null) throw exception;
            }

            // Same envelope unwrapping as the other Statistic-returning calls. The Statistic
            // payload, paging values and Message all come from the deserialized response body.
            ApiMessageEnvelope<Statistic> message = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), 
                message.Data, message.NextPage, message.MaxDataCount)
            {
                Message = message.Message
            };
        }

    }
}
