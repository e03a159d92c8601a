/*
 * Wraps eight remote operations on digital asset objects and tree nodes as synchronous HTTP calls
 * of the partial class MS3PIMApi. Each method follows the same path: reject missing required
 * arguments with an ApiException of code 400, build the path, a header set copied from
 * Configuration.DefaultHeader, and either query pairs or a serialized body, then hand everything
 * to Configuration.ApiClient.CallApi. The response goes to ExceptionFactory when one is set, is
 * then deserialized into an ApiMessageEnvelope of the expected data type, and is returned as an
 * ApiResponse with status, headers, Data, NextPage, MaxDataCount and Message. The only state the
 * methods share is Configuration and ExceptionFactory; no call order between the methods is
 * required.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient {
    public partial class MS3PIMApi
    {
        /// <summary>
        /// Get digital asset objects
        /// 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API
        /// call</exception>
        /// <param name="digitalassetId">Id of the digital asset</param>
        /// <param name="objectIds">Optional parameter to specify only specific objects to request (optional)</param>
        /// <param name="nextPageOffset">(optional)</param>
        /// <returns>ApiResponse of List&lt;DataObject&gt;</returns>
        public ApiResponse<List<DataObject>> GetDigitalAssetObjects(Guid digitalassetId, string objectIds = "" , int? nextPageOffset = null)
        {
            
            
            // verify the required parameter 'digitalassetId' is set
            if (digitalassetId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'digitalassetId' when calling GetDigitalAssetObjects");
            
            
            // The id is inserted with the default Guid format, so a value like
            // 0f8fad5b-d9cb-469f-a165-70867728950e gives
            // "/v1/digitalasset/0f8fad5b-d9cb-469f-a165-70867728950e/objects"; this same path also
            // serves the POST and DELETE methods below.
            var localVarPath = string.Format("/v1/digitalasset/{0}/objects", digitalassetId);
            // Path parameters stay empty because string.Format above already put the id into the
            // path; nothing in this method adds to this dictionary.
            var localVarPathParams = new Dictionary<String, String>();
            // Query values are kept as an ordered list of pairs rather than a dictionary, so they
            // reach CallApi in the order they are added below.
            var localVarQueryParams = new List<KeyValuePair<string, string>>();
            // The Dictionary copy constructor gives this request its own header set, so adding
            // Accept below does not change Configuration.DefaultHeader for later calls.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            // Form and file parameters are never filled for this GET; they are passed only because
            // CallApi takes them as arguments.
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // The body stays null here, since every input of this GET travels in the path or the
            // query string.
            Object localVarPostBody = null;
            // JSON is the only media type offered for the response.
            var localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // The chosen Accept value is added only when SelectHeaderAccept returns non-null; if
            // DefaultHeader already held an "Accept" key, Dictionary.Add would throw
            // ArgumentException.
            var localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            
            // No request content types are listed, and whatever SelectHeaderContentType returns
            // for an empty array is passed to CallApi unchanged.
            var localVarHttpHeaderContentTypes = new String[] {
            };
            var localVarHttpHeaderContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpHeaderContentTypes);
            
            // The check is only against null, so the default "" still adds an objectIds pair; only
            // an explicit null leaves the parameter out of the query.
            if (objectIds != null) localVarQueryParams.Add(new KeyValuePair<string, string>("objectIds", Configuration.ApiClient.ParameterToString(objectIds))); // query
            // A null nextPageOffset is omitted, while 0 or any other value is converted by
            // ParameterToString and sent, since only null is tested.
            if (nextPageOffset != null) localVarQueryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query
            
        // make the HTTP request
            var response = (RestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.Get, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpHeaderContentType);
            
            // ExceptionFactory is consulted only after the request completes; when it is null, no
            // status check happens here and the response goes straight to deserialization.
            if (ExceptionFactory != null)
            {
                // The operation name tells the factory which call failed; a null return means the
                // response is accepted and processing continues.
                Exception exception = ExceptionFactory("GetDigitalAssetObjects", response);
                if (exception != null) throw exception;
            }

            // The body is read as an envelope rather than a bare list; the explicit cast requires
            // Deserialize to return exactly an ApiMessageEnvelope of List<DataObject>.
            ApiMessageEnvelope<List<DataObject>> envelope = (ApiMessageEnvelope<List<DataObject>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataObject>>));

			

            // The result joins transport data (status code, headers via ToHeaderDictionary) with
            // the envelope's Data, NextPage and MaxDataCount; Message is set by the object
            // initializer after construction.
            return new ApiResponse<List<DataObject>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),envelope.Data, envelope.NextPage, envelope.MaxDataCount ){Message = envelope.Message};
            
        }

        /// <summary>
        /// post objects to update or create for given digital asset
        /// 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API
        /// call</exception>
        /// <param name="digitalassetId">Id of the digital asset</param>
        /// <param name="objects">The objects to create / update</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> PostDigitalAssetObjects(Guid digitalassetId, List<DataObject> objects, bool? ignoreMissingAttributes = false, bool? checkAllLanguagesForNull = true, bool? resolveTextconserve = true )
        {
            
            
            // verify the required parameter 'digitalassetId' is set
            if (digitalassetId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'digitalassetId' when calling PostDigitalAssetObjects");
            
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostDigitalAssetObjects");
            
            
            // Same path as the GET and DELETE object calls; only the HTTP verb passed to CallApi
            // tells the server to create or update.
            var localVarPath = string.Format("/v1/digitalasset/{0}/objects", digitalassetId);
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<string, string>>();
            // Each call copies the default headers afresh, so this request's Accept header does
            // not leak into the shared defaults.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // Starts null and is replaced by the serialized objects below.
            Object localVarPostBody = null;
            var localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // The Accept value is negotiated the same way as in the GET call and is added only
            // when not null.
            var localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            
            var localVarHttpHeaderContentTypes = new String[] {
            };
            // With no content types listed, the request content type is left to
            // SelectHeaderContentType's result for an empty array.
            var localVarHttpHeaderContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpHeaderContentTypes);
            
            // objects was already checked for null above, so this branch is taken on every call
            // that gets here; an empty list passes that check and is serialized and sent.
            if (objects != null) localVarPostBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            // Defaults to false, which is not null, so with default arguments the flag is sent
            // explicitly; only passing null omits it.
            if (ignoreMissingAttributes != null) localVarQueryParams.Add(new KeyValuePair<string, string>("ignoreMissingAttributes", Configuration.ApiClient.ParameterToString(ignoreMissingAttributes)));
            // Defaults to true and is sent unless the caller passes null; with all defaults the
            // query reads ignoreMissingAttributes, checkAllLanguagesForNull, resolveTextconserve
            // in that order.
            if (checkAllLanguagesForNull != null) localVarQueryParams.Add(new KeyValuePair<string, string>("checkAllLanguagesForNull", Configuration.ApiClient.ParameterToString(checkAllLanguagesForNull)));
            // Third of the three optional flags; like the others it is converted by
            // ParameterToString and added after the previous two.
            if (resolveTextconserve != null) localVarQueryParams.Add(new KeyValuePair<string, string>("resolveTextconserve", Configuration.ApiClient.ParameterToString(resolveTextconserve)));
            
        // make the HTTP request
            var response = (RestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.Post, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpHeaderContentType);
            
            // When no factory is set, error statuses are not turned into exceptions here and the
            // envelope is still deserialized.
            if (ExceptionFactory != null)
            {
                // The name passed matches this method, so one factory can tell the operations
                // apart.
                Exception exception = ExceptionFactory("PostDigitalAssetObjects", response);
                if (exception != null) throw exception;
            }
            
            
            // The server's reply carries a Statistic inside the envelope, not the objects that
            // were written.
            ApiMessageEnvelope<Statistic> envelope = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

			

            // NextPage and MaxDataCount are copied from the envelope even for this write call,
            // together with status, headers and Message.
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),envelope.Data, envelope.NextPage, envelope.MaxDataCount ){Message = envelope.Message};
                            
            
        }
        
        /// <summary>
        /// Delete objects of a digital asset
        /// 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API
        /// call</exception>
        /// <param name="digitalassetId">Id of the digital asset</param>
        /// <param name="objects">The objects to delete</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> DeleteDigitalAssetObjects(Guid digitalassetId, List<DataObject> objects)
        {
            
            
            // verify the required parameter 'digitalassetId' is set
            if (digitalassetId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'digitalassetId' when calling DeleteDigitalAssetObjects");
            
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeleteDigitalAssetObjects");
            
            
            // Deletion uses the same objects path as GET and POST; the DELETE verb and the request
            // body select what is removed.
            var localVarPath = string.Format("/v1/digitalasset/{0}/objects", digitalassetId);
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<string, string>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // Null until the list to delete is serialized below.
            Object localVarPostBody = null;
            var localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // Same Accept negotiation as the other calls, adding the header only for a non-null
            // result.
            var localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            
            var localVarHttpHeaderContentTypes = new String[] {
            };
            var localVarHttpHeaderContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpHeaderContentTypes);
            // The objects to delete are sent as a serialized body on a DELETE request; the null
            // check above means this always runs when reached.
            if (objects != null) localVarPostBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.Delete, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpHeaderContentType);
            
            // An exception returned by the factory is thrown before any deserialization is
            // attempted.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteDigitalAssetObjects", response);
                if (exception != null) throw exception;
            }
            
            
            // The result is a Statistic inside the envelope, read the same way as for the POST
            // call.
            ApiMessageEnvelope<Statistic> envelope = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

			

            // Status, headers and the envelope fields are combined into the returned ApiResponse,
            // with Message set afterwards.
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),envelope.Data, envelope.NextPage, envelope.MaxDataCount ){Message = envelope.Message};
        }

        /// <summary>
        /// Delete tree nodes of digital assets
        /// 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API
        /// call</exception>
        /// <param name="objects">tree node tags to delete</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> DeleteDigitalAssetNodes(List<TreeNode> objects)
        {
            
            
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeleteDigitalAssetNodes");
            
            
            // This path holds no asset id, so which nodes are deleted is decided only by the
            // serialized list in the body.
            var localVarPath = "/v1/digitalasset/nodes";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<string, string>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // Replaced below by the serialized node list.
            Object localVarPostBody = null;
            var localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // Accept is added only when a value is selected.
            var localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            
            var localVarHttpHeaderContentTypes = new String[] {
            };
            var localVarHttpHeaderContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpHeaderContentTypes);
            // objects is non-null at this point because of the check above, so the node list is
            // always sent as the DELETE body.
            if (objects != null) localVarPostBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.Delete, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpHeaderContentType);
            
            // The factory sees the raw response before it is read as an envelope.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteDigitalAssetNodes", response);
                if (exception != null) throw exception;
            }
            
            
            // The envelope holds a Statistic for the deletion.
            ApiMessageEnvelope<Statistic> envelope = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

			

            // The envelope's Data, NextPage, MaxDataCount and Message pass through to the caller
            // unchanged.
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),envelope.Data, envelope.NextPage, envelope.MaxDataCount ){Message = envelope.Message};
        }        
                
        /// <summary>
        /// Get tags of digital asset
        /// 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API
        /// call</exception>
        /// <param name="digitalassetId">Id of the digital asset</param>
        /// <param name="parentTreeId">Optional parameter. By using the parentTreeId all sub tags under a certain tag can be requested. (optional)</param>
        /// <param name="structureElementId">plugin object type to request detailed informations about tags which are connected to objects of the structure element (optional)</param>
        /// <param name="objectKey">plugin object key to request detailed informations about tags which are connected to this object (optional)</param>
        /// <returns>ApiResponse of List&lt;TreeNode&gt;</returns>
        public ApiResponse<List<TreeNode>> GetDigitalAssetNodes(Guid digitalassetId, Guid? parentTreeId = null, Guid? structureElementId = null, string objectKey = "")
        {
            
            
            // verify the required parameter 'digitalassetId' is set
            if (digitalassetId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'digitalassetId' when calling GetDigitalAssetNodes");
            
            
            // Node queries address one asset by id; the optional filters below go into the query
            // string, not the path.
            var localVarPath = string.Format("/v1/digitalasset/{0}/nodes", digitalassetId);
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<string, string>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // Stays null, since this GET sends no body.
            Object localVarPostBody = null;
            var localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // JSON is requested through the same Accept negotiation as the other calls.
            var localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            
            var localVarHttpHeaderContentTypes = new String[] {
            };
            var localVarHttpHeaderContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpHeaderContentTypes);
        
            // A null parentTreeId leaves the filter out; a value is converted by ParameterToString
            // and sent.
            if (parentTreeId != null) localVarQueryParams.Add(new KeyValuePair<string, string>("parentTreeId", Configuration.ApiClient.ParameterToString(parentTreeId))); // query
            // Added only when structureElementId has a value, after the parentTreeId pair when
            // both are present.
            if (structureElementId != null) localVarQueryParams.Add(new KeyValuePair<string, string>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query
            // objectKey defaults to "", which passes the null check, so an objectKey pair is sent
            // unless the caller passes null.
            if (objectKey != null) localVarQueryParams.Add(new KeyValuePair<string, string>("objectKey", Configuration.ApiClient.ParameterToString(objectKey))); // query

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.Get, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpHeaderContentType);
            
            // Without a factory, the response is deserialized whatever its status.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetDigitalAssetNodes", response);
                if (exception != null) throw exception;
            }
           
            
            // The node list arrives inside the envelope and is cast to the List<TreeNode> envelope
            // type.
            ApiMessageEnvelope<List<TreeNode>> envelope = (ApiMessageEnvelope<List<TreeNode>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<TreeNode>>));

			

            // Data is the node list, with NextPage and MaxDataCount taken from the same envelope.
            return new ApiResponse<List<TreeNode>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),envelope.Data, envelope.NextPage, envelope.MaxDataCount ){Message = envelope.Message};
            
        }
        
        /// <summary>
        /// set digital asset 
        /// 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API
        /// call</exception>
        /// <param name="digitalassetId">Id of the digital asset</param>
        /// <param name="objects">The tags to create / update</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> PostDigitalAssetNodes(Guid digitalassetId, List<TreeNode> objects)
        {
            
            
            // verify the required parameter 'digitalassetId' is set
            if (digitalassetId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'digitalassetId' when calling PostDigitalAssetNodes");
            
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostDigitalAssetNodes");
            
            
            // Same nodes path as the GET; the POST verb and the node list in the body request
            // creation or update.
            var localVarPath = string.Format("/v1/digitalasset/{0}/nodes", digitalassetId);
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<string, string>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // Set below to the serialized node list.
            Object localVarPostBody = null;
            var localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // Accept is added only for a non-null selection.
            var localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            
            var localVarHttpHeaderContentTypes = new String[] {
            };
            var localVarHttpHeaderContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpHeaderContentTypes);
            
            // The null check above guarantees a body; an empty list is still serialized and
            // posted.
            if (objects != null) localVarPostBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            
        // make the HTTP request
            var response = (RestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.Post, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpHeaderContentType);
            
            // The factory may turn the response into an exception named after this operation.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostDigitalAssetNodes", response);
                if (exception != null) throw exception;
            }
            
            
            // The reply is a Statistic in the envelope, not the posted nodes.
            ApiMessageEnvelope<Statistic> envelope = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

			

            // Status, headers, envelope data and Message are wrapped into the returned
            // ApiResponse.
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),envelope.Data, envelope.NextPage, envelope.MaxDataCount ){Message = envelope.Message};
                            
            
        }
        /// <summary>
        /// set new positions for tree nodes
        /// 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API
        /// call</exception>
        /// <param name="objects">tree nodes to re-sort</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> PostDigitalAssetNodesReorder(List<TreeNode> objects)
        {
            
            
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostDigitalAssetNodesReorder");
            
            
            // A fixed path with no asset id; the nodes to reposition are identified only by the
            // body.
            var localVarPath = "/v1/digitalasset/nodes/reorder";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<string, string>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // Replaced by the serialized node list below.
            Object localVarPostBody = null;
            var localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // Same Accept handling as the other calls.
            var localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            
            var localVarHttpHeaderContentTypes = new String[] {
            };
            var localVarHttpHeaderContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpHeaderContentTypes);
            
            // The TreeNode list is serialized into the body as given; this method does not change
            // the order of the list before sending it.
            if (objects != null) localVarPostBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            
        // make the HTTP request
            var response = (RestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.Post, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpHeaderContentType);
            
            // Runs before deserialization so a failed reorder can surface as the factory's
            // exception.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostDigitalAssetNodesReorder", response);
                if (exception != null) throw exception;
            }
            
            
            // The envelope carries a Statistic for the reorder.
            ApiMessageEnvelope<Statistic> envelope = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

			

            // Returned like the other write calls, with the envelope's Message set on the result.
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),envelope.Data, envelope.NextPage, envelope.MaxDataCount ){Message = envelope.Message};
                            
            
        }
        /// <summary>
        /// Move tree nodes below another tree node
        /// 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API
        /// call</exception>
        /// <param name="targetDigitalAssetTreeId">the node tree you want to move the tree nodes to</param>
        /// <param name="treeNodes">List of tree nodes with specified ids to move</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> MoveDigitalAssetNodes(Guid targetDigitalAssetTreeId, List<TreeNode> treeNodes)
        {
            
            
            // verify the required parameter 'targetDigitalAssetTreeId' is set
            if (targetDigitalAssetTreeId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'targetDigitalAssetTreeId' when calling MoveDigitalAssetNodes");
            
            // verify the required parameter 'treeNodes' is set
            if (treeNodes == null)
                throw new ApiException(400, "Missing required parameter 'treeNodes' when calling MoveDigitalAssetNodes");
            
            
            // The target node's id goes into the path under the singular "node" segment, while the
            // nodes to move travel in the body.
            var localVarPath = string.Format("/v1/digitalasset/node/{0}/move", targetDigitalAssetTreeId);
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<string, string>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // Set to the serialized tree nodes below.
            Object localVarPostBody = null;
            var localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            // Accept is added only for a non-null selection.
            var localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
            
            var localVarHttpHeaderContentTypes = new String[] {
            };
            var localVarHttpHeaderContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpHeaderContentTypes);
            // treeNodes is non-null here because of the earlier check, so the POST always carries
            // the list of nodes to move.
            if (treeNodes != null) localVarPostBody = Configuration.ApiClient.Serialize(treeNodes); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.Post, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpHeaderContentType);
            
            // A non-null exception from the factory is thrown, and the envelope is not read.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("MoveDigitalAssetNodes", response);
                if (exception != null) throw exception;
            }
            
            
            // The move result is read as a Statistic inside the envelope.
            ApiMessageEnvelope<Statistic> envelope = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

			

            // Status and headers come from the transport response; Data, NextPage, MaxDataCount
            // and Message come from the envelope.
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),envelope.Data, envelope.NextPage, envelope.MaxDataCount ){Message = envelope.Message};
        }
    }
}
