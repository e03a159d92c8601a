/*
 * Wraps the assortment object and tree-node endpoints of a REST API as synchronous methods on the
 * partial MS3PIMApi class, and each method turns one call into one HTTP request and an
 * ApiResponse. Every method runs the same sequence: reject a missing required argument with
 * ApiException 400, build the route, fill fresh query, header, form, file and path collections,
 * serialize any body, and send through Configuration.ApiClient.CallApi. The optional
 * ExceptionFactory may then turn the response into a thrown exception; otherwise the body is read
 * as an ApiMessageEnvelope. The envelope's Data, NextPage, MaxDataCount and Message are copied
 * into the result together with the status code and headers. The only state these methods share is
 * Configuration and ExceptionFactory, because each call builds its own parameter collections.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Microsoft.Data.Sqlite;
using RestSharp;
using Norlario.Pim.ApiClient.Common;


namespace Norlario.Pim.ApiClient
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MS3PIMApi
    {
        /// <summary>
        /// Posts an ObjectFilter as the request body to a fixed assortment-wide route and returns
        /// the matching data objects; no assortment id is involved. A null filter is rejected
        /// before any request is built.
        /// </summary>
        public ApiResponse<List<Model.DataObject>> SearchAssortmentObjectsWithFilter (Model.ObjectFilter filter)
        {
            
            // verify the required parameter 'filter' is set
            if (filter == null)
                throw new ApiException(400, "Missing required parameter 'filter' when calling SearchAssortmentObjectsWithFilter");
            
            // The route has no placeholders, so pathParams stays empty for this call.
            var path = "/v1/assortment/objects/filter";

            // All five collections are created per call and passed to CallApi together; in this
            // method the form, file and path collections stay empty but CallApi's signature takes
            // them all.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // Copies Configuration.DefaultHeader into a new dictionary, so adding Accept below
            // changes only this request and not the shared defaults. Dictionary.Add throws on a
            // duplicate key, so DefaultHeader must not already hold an Accept entry.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, RestSharp.FileParameter>();
            // Starts as null and is set only when there is a model to send.
            Object postBody = null;



            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The candidate list is empty, so the content type is whatever SelectHeaderContentType
            // picks for no candidates; the result goes to CallApi unchanged.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // Only application/json is offered, which matches the JSON envelope deserialization at
            // the end of the method.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // When no Accept value is selected, the header is left out instead of being added with
            // a null value.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);


            // The filter was checked for null above, so the body is always the serialized filter
            // for this call.
            if (filter != null) postBody = Configuration.ApiClient.Serialize(filter); // http body (model) parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, httpContentType);

            // ExceptionFactory is an optional hook that sees the method name and the raw response
            // and may return an exception. When it is null no status check happens here, and any
            // response, including an error status, goes on to deserialization.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("SearchAssortmentObjectsWithFilter", response);
                // Throwing here skips deserialization, so a response the factory rejects never
                // produces an ApiResponse.
                if (exception != null) throw exception;
            }

            // The body is read as an envelope whose Data holds the object list; the cast requires
            // Deserialize to return exactly the envelope type that was asked for.
            var responseContent = (Common.ApiMessageEnvelope<List<Model.DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<List<Model.DataObject>>));
            // Status code and headers come from the raw response, while Data, NextPage,
            // MaxDataCount and Message come from the envelope, so paging information comes back
            // with every result.
            return new ApiResponse<List<Model.DataObject>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                responseContent.Data, responseContent.NextPage, responseContent.MaxDataCount) { Message = responseContent.Message };
        }
        
        /// <summary>
        /// Reads the data objects of one assortment with GET, optionally narrowed by objectIds and
        /// nextPageOffset. A Guid cannot be null, so Guid.Empty is treated as the missing value.
        /// </summary>
        public ApiResponse<List<Model.DataObject>> GetAssortmentObjects (Guid assortmentId, string objectIds = "", int? nextPageOffset = null)
        {
            
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling GetAssortmentObjects");
            
            // The id is formatted into the route with Guid's default hyphenated format, giving
            // /v1/assortment/{id}/objects.
            var path = string.Format("/v1/assortment/{0}/objects", assortmentId);

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, RestSharp.FileParameter>();
            // Stays null because a GET here carries no body.
            Object postBody = null;


            // query params
            if (objectIds != null){ 
                // The default for objectIds is an empty string, not null, so this entry is added
                // on every call unless the caller passes null explicitly.
                queryParams.Add(new KeyValuePair<string, string>("objectIds", Configuration.ApiClient.ParameterToString(objectIds))); // query parameter
            }
            

            // query params
            if (nextPageOffset != null){ 
            // The default null leaves the offset out of the query; any value, including 0, is
            // sent.
            queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter
            }
            

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // Same empty-candidate selection as the other methods.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // As elsewhere, Accept is added only when a value was selected.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);


            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                // The operation name is passed so a shared factory can tell which call produced
                // the response.
                Exception exception = ExceptionFactory("GetAssortmentObjects", response);
                if (exception != null) throw exception;
            }

            // Uses the same envelope type as the filter search, so both object reads return a
            // DataObject list with the same paging fields.
            var responseContent = (Common.ApiMessageEnvelope<List<Model.DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<List<Model.DataObject>>));
            return new ApiResponse<List<Model.DataObject>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                responseContent.Data, responseContent.NextPage, responseContent.MaxDataCount) { Message = responseContent.Message };
        }
        
        /// <summary>
        /// Sends a list of data objects to one assortment with POST and returns a Statistic. The
        /// three flags are nullable so each one can be left out; their defaults (false, true, true)
        /// are not null, so all three are sent unless the caller passes null.
        /// </summary>
        public ApiResponse<Model.Statistic> PostAssortmentObjects (Guid assortmentId, List<Model.DataObject> objects, bool? ignoreMissingAttributes = false, bool? checkAllLanguagesForNull = true, bool? resolveTextconserve = true)
        {
            
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling PostAssortmentObjects");
            
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostAssortmentObjects");
            
            // Same route as GetAssortmentObjects; only the HTTP method separates writing from
            // reading.
            var path = string.Format("/v1/assortment/{0}/objects", assortmentId);

            // Fresh per-call collections, as in every method here; nothing is reused between
            // calls.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, RestSharp.FileParameter>();
            Object postBody = null;

            // query params
            if (ignoreMissingAttributes != null){ 
            // With the default false this adds ignoreMissingAttributes; passing null removes it
            // from the query.
            queryParams.Add(new KeyValuePair<string, string>("ignoreMissingAttributes", Configuration.ApiClient.ParameterToString(ignoreMissingAttributes))); // query parameter
            }
            

            // query params
            if (checkAllLanguagesForNull != null){ 
            // Defaults to true. A call with only assortmentId and objects therefore sends three
            // query entries, one per flag.
            queryParams.Add(new KeyValuePair<string, string>("checkAllLanguagesForNull", Configuration.ApiClient.ParameterToString(checkAllLanguagesForNull))); // query parameter
            }
            

            // query params
            if (resolveTextconserve != null){ 
            // Entries appear in queryParams in the order they are added: ignoreMissingAttributes,
            // checkAllLanguagesForNull, then resolveTextconserve.
            queryParams.Add(new KeyValuePair<string, string>("resolveTextconserve", Configuration.ApiClient.ParameterToString(resolveTextconserve))); // query parameter
            }
            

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


            // The whole list is serialized as the body; an empty list passes the null guard and is
            // still sent.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                // The operation name tells a shared factory which call this response belongs to.
                Exception exception = ExceptionFactory("PostAssortmentObjects", response);
                if (exception != null) throw exception;
            }

            // Write and delete calls read a Statistic envelope instead of a data list.
            var responseContent = (Common.ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<Model.Statistic>));
            return new ApiResponse<Model.Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                responseContent.Data, responseContent.NextPage, responseContent.MaxDataCount) { Message = responseContent.Message };
        }
        
        /// <summary>
        /// Removes the given data objects from one assortment with a DELETE request that carries
        /// the serialized list in its body.
        /// </summary>
        public ApiResponse<Model.Statistic> DeleteAssortmentObjects (Guid assortmentId, List<Model.DataObject> objects)
        {
            
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling DeleteAssortmentObjects");
            
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeleteAssortmentObjects");
            
            // Shares the objects route with the read and write calls; Method.Delete selects
            // removal.
            var path = string.Format("/v1/assortment/{0}/objects", assortmentId);

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, RestSharp.FileParameter>();
            // Set below from the objects list, because this DELETE sends its input as a body.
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


            // No query flags are added here, unlike the POST variant, so the body list is the only
            // input besides the route.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                // Named after this operation for the shared factory.
                Exception exception = ExceptionFactory("DeleteAssortmentObjects", response);
                if (exception != null) throw exception;
            }

            // Returns a Statistic envelope like the other write calls.
            var responseContent = (Common.ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<Model.Statistic>));
            return new ApiResponse<Model.Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                responseContent.Data, responseContent.NextPage, responseContent.MaxDataCount) { Message = responseContent.Message };
        }
        
        /// <summary>
        /// Deletes tree nodes through a fixed route with no assortment id, so the list in the
        /// DELETE body is the only input the request carries.
        /// </summary>
        public ApiResponse<Model.Statistic> DeleteAssortmentNodes (List<Model.TreeNode> objects)
        {
            
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeleteAssortmentNodes");
            
            // The assortment is not part of this path, unlike GetAssortmentNodes and
            // PostAssortmentNodes.
            var path = "/v1/assortment/nodes";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, RestSharp.FileParameter>();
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


            // The TreeNode list was checked for null above and is always sent as the DELETE body.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                // Named after this operation for the shared factory.
                Exception exception = ExceptionFactory("DeleteAssortmentNodes", response);
                if (exception != null) throw exception;
            }

            // The result is read into a Statistic envelope.
            var responseContent = (Common.ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<Model.Statistic>));
            return new ApiResponse<Model.Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                responseContent.Data, responseContent.NextPage, responseContent.MaxDataCount) { Message = responseContent.Message };
        }
        
        /// <summary>
        /// Reads the tree nodes of one assortment, optionally narrowed by parent node, structure
        /// element and object key. The two Guid filters default to null and are left out, while
        /// objectKey defaults to an empty string and is sent.
        /// </summary>
        public ApiResponse<List<Model.TreeNode>> GetAssortmentNodes (Guid assortmentId, Guid? parentTreeId = null, Guid? structureElementId = null, string objectKey = "")
        {
            
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling GetAssortmentNodes");
            
            // The assortment id is formatted into the nodes route the same way as in the object
            // methods.
            var path = string.Format("/v1/assortment/{0}/nodes", assortmentId);

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, RestSharp.FileParameter>();
            // GET request, so no body is set.
            Object postBody = null;


            // query params
            if (parentTreeId != null){ 
            // Only null leaves out the parent filter; Guid.Empty is not null and would be sent as
            // a value.
            queryParams.Add(new KeyValuePair<string, string>("parentTreeId", Configuration.ApiClient.ParameterToString(parentTreeId))); // query parameter
            }
            

            // query params
            if (structureElementId != null){ 
            // Follows the same null rule as parentTreeId.
            queryParams.Add(new KeyValuePair<string, string>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
            }
            

            // query params
            if (objectKey != null){ 
                // As with objectIds, the empty-string default is still added; pass null to leave
                // objectKey out.
                queryParams.Add(new KeyValuePair<string, string>("objectKey", Configuration.ApiClient.ParameterToString(objectKey))); // query parameter
            }
            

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

            if (ExceptionFactory != null)
            {
                // Named after this operation for the shared factory.
                Exception exception = ExceptionFactory("GetAssortmentNodes", response);
                if (exception != null) throw exception;
            }

            // Node reads come back as a TreeNode list with the same paging fields as object reads.
            var responseContent = (Common.ApiMessageEnvelope<List<Model.TreeNode>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<List<Model.TreeNode>>));
            return new ApiResponse<List<Model.TreeNode>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                responseContent.Data, responseContent.NextPage, responseContent.MaxDataCount) { Message = responseContent.Message };
        }
        
        /// <summary>
        /// Sends tree nodes to one assortment with POST and returns a Statistic; unlike the node
        /// delete and reorder calls, this one requires an assortmentId and puts it in the route.
        /// </summary>
        public ApiResponse<Model.Statistic> PostAssortmentNodes (Guid assortmentId, List<Model.TreeNode> objects)
        {
            
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling PostAssortmentNodes");
            
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostAssortmentNodes");
            
            // Same route as GetAssortmentNodes; POST sends the list instead of reading.
            var path = string.Format("/v1/assortment/{0}/nodes", assortmentId);

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, RestSharp.FileParameter>();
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


            // The node list becomes the request body; an empty list is still sent.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                // Named after this operation for the shared factory.
                Exception exception = ExceptionFactory("PostAssortmentNodes", response);
                if (exception != null) throw exception;
            }

            // The result is read into a Statistic envelope.
            var responseContent = (Common.ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<Model.Statistic>));
            return new ApiResponse<Model.Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                responseContent.Data, responseContent.NextPage, responseContent.MaxDataCount) { Message = responseContent.Message };
        }
        
        /// <summary>
        /// Posts tree nodes to a fixed reorder route with no assortment id; the body list is the
        /// only input the request carries.
        /// </summary>
        public ApiResponse<Model.Statistic> PostAssortmentNodesReorder (List<Model.TreeNode> objects)
        {
            
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostAssortmentNodesReorder");
            
            // Sits below the node delete route but is called with POST instead of DELETE.
            var path = "/v1/assortment/nodes/reorder";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, RestSharp.FileParameter>();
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


            // Serializes the node list as the body, as in PostAssortmentNodes.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                // Named after this operation for the shared factory.
                Exception exception = ExceptionFactory("PostAssortmentNodesReorder", response);
                if (exception != null) throw exception;
            }

            // Returns a Statistic envelope like the other node writes.
            var responseContent = (Common.ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<Model.Statistic>));
            return new ApiResponse<Model.Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                responseContent.Data, responseContent.NextPage, responseContent.MaxDataCount) { Message = responseContent.Message };
        }
    }
}
