/*
 * Eight async methods call a REST service's digital asset endpoints: reading, writing and deleting
 * data objects under an asset, and reading, writing, deleting, reordering and moving tree nodes.
 * Every method runs the same sequence. It checks its required arguments, formats a path that
 * sometimes embeds a Guid, and adds optional query values only when they are non-null. Then it
 * sets an Accept header of application/json and, for writes, serializes the list argument as the
 * body. It sends the request through Configuration.ApiClient and lets ExceptionFactory turn the
 * response into an exception. Otherwise it unwraps an ApiMessageEnvelope into an ApiResponse.
 * Configuration and ExceptionFactory are shared class members read on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Threading;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
namespace Norlario.Pim.ApiClient
{
    public partial class MS3PIMApi
    {
        
        /// <summary>
        /// Fetches the data objects of one digital asset with a GET request, optionally filtered by
        /// objectIds and offset by nextPageOffset. The result carries the list along with the
        /// envelope's NextPage, MaxDataCount and Message, so a caller can see whether more data
        /// exists beyond this call.
        /// </summary>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.DataObject> >> GetDigitalAssetObjectsAsync (System.Guid digitalassetId, string objectIds = "", int? nextPageOffset = null, CancellationToken cancellationToken = default (CancellationToken)) {
            // Guid.Empty counts as missing, so no request is sent. Because the method is async,
            // this ApiException is stored in the returned Task and surfaces when the Task is
            // awaited, not at the call itself.
            if (digitalassetId == default(System.Guid))throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'digitalassetId' when calling GetDigitalAssetObjects");
            // string.Format renders the Guid in its default hyphenated form, so the id becomes a
            // path segment such as /v1/digitalasset/xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx/objects;
            // pathParams therefore stays empty.
            var path = string.Format("/v1/digitalasset/{0}/objects", digitalassetId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // The headers start as a copy of Configuration.DefaultHeader, so adding Accept below
            // changes only this request and leaves the shared defaults unchanged.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;
            // objectIds defaults to the empty string, not null, so the objectIds query entry is
            // sent on every call unless the caller passes null explicitly.
            if (objectIds != null) queryParams.Add(new KeyValuePair<String, String>("objectIds", Configuration.ApiClient.ParameterToString(objectIds)));
            // With the default null offset no nextPageOffset entry is added; a value such as 100
            // is converted by ParameterToString and appended as nextPageOffset.
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset)));
            // No content types are offered because a GET here sends no body; whatever
            // SelectHeaderContentType returns for the empty list is passed straight to
            // CallApiAsync.
            String[] contentTypes = new String[] {  };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            String[] accepts = new String[] { "application/json" };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            // The Accept header is added only when SelectHeaderAccept returns a value, so a null
            // result leaves the request without one.
            if (accept != null)
                headerParams.Add("Accept", accept);
            // The request goes out with empty form, file and path collections and a null body. The
            // cancellation token reaches only this call, so cancelling has no effect on the
            // argument checks made earlier.
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType, cancellationToken);
            // ExceptionFactory is optional. When it is unset, or returns null for this response,
            // the method goes on to deserialize whatever the server sent. The operation name it
            // receives identifies which call produced the response.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("GetDigitalAssetObjects", response);
                if (exception != null) {
                    throw exception;
                }
            }
            // The response body is read as an envelope wrapping the list, not as a bare list. The
            // cast relies on Deserialize returning an object of exactly the requested envelope
            // type.
            var envelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.DataObject>>));
            // The status code and the headers, converted by ToHeaderDictionary, come from the raw
            // response. Data, NextPage, MaxDataCount and Message come from the envelope.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.DataObject>>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount){Message = envelope.Message};
        }
        
        /// <summary>
        /// Writes a list of data objects to one digital asset with POST and returns a Statistic
        /// from the envelope. The three flags travel as query values with defaults false, true and
        /// true.
        /// </summary>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>> PostDigitalAssetObjectsAsync (System.Guid digitalassetId, System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.DataObject> objects, bool? ignoreMissingAttributes = false, bool? checkAllLanguagesForNull = true, bool? resolveTextconserve = true, CancellationToken cancellationToken = default (CancellationToken)) {
            if (digitalassetId == default(System.Guid))throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'digitalassetId' when calling PostDigitalAssetObjects");
            // A null list is rejected, but an empty list passes and is still serialized and sent.
            if (objects == null)throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objects' when calling PostDigitalAssetObjects");
            var path = string.Format("/v1/digitalasset/{0}/objects", digitalassetId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;
            // The flags are nullable only so a caller can omit them. With the defaults all three
            // query entries are sent, for example ignoreMissingAttributes=false,
            // checkAllLanguagesForNull=true and resolveTextconserve=true in their
            // ParameterToString form.
            if (ignoreMissingAttributes != null) queryParams.Add(new KeyValuePair<String, String>("ignoreMissingAttributes", Configuration.ApiClient.ParameterToString(ignoreMissingAttributes)));
            if (checkAllLanguagesForNull != null) queryParams.Add(new KeyValuePair<String, String>("checkAllLanguagesForNull", Configuration.ApiClient.ParameterToString(checkAllLanguagesForNull)));
            if (resolveTextconserve != null) queryParams.Add(new KeyValuePair<String, String>("resolveTextconserve", Configuration.ApiClient.ParameterToString(resolveTextconserve)));
            String[] contentTypes = new String[] {  };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            String[] accepts = new String[] { "application/json" };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);
            // The list is turned into the request body by Configuration.ApiClient.Serialize. After
            // the guard above, objects is non-null here, so a body is always present.
            if (objects != null) {
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            }
            // Same path as the GET above but with Method.Post, so the HTTP verb alone separates
            // reading objects from writing them.
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType, cancellationToken);
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostDigitalAssetObjects", response);
                if (exception != null) {
                    throw exception;
                }
            }
            // The envelope holds a Statistic rather than the data written, so the caller gets back
            // the server's summary of the operation.
            var envelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount){Message = envelope.Message};
        }
        
        /// <summary>
        /// Deletes data objects from one digital asset by sending the serialized list as the body
        /// of a DELETE to the same objects path. No query values are sent.
        /// </summary>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>> DeleteDigitalAssetObjectsAsync (System.Guid digitalassetId, System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.DataObject> objects, CancellationToken cancellationToken = default (CancellationToken)) {
            if (digitalassetId == default(System.Guid))throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'digitalassetId' when calling DeleteDigitalAssetObjects");
            if (objects == null)throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objects' when calling DeleteDigitalAssetObjects");
            var path = string.Format("/v1/digitalasset/{0}/objects", digitalassetId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;
            String[] contentTypes = new String[] {  };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            String[] accepts = new String[] { "application/json" };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);
            // The body carries the objects to delete, so the server receives full DataObject
            // entries rather than only their ids.
            if (objects != null) {
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            }
            // The body is passed with Method.Delete in the same way POST passes one, so any
            // handling of DELETE bodies happens inside CallApiAsync.
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType, cancellationToken);
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("DeleteDigitalAssetObjects", response);
                if (exception != null) {
                    throw exception;
                }
            }
            // As with the writes, the envelope's Data is a Statistic.
            var envelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount){Message = envelope.Message};
        }
        
        /// <summary>
        /// Deletes tree nodes without naming a digital asset. The path is fixed, so the nodes to
        /// remove are identified only by the serialized TreeNode list in the DELETE body.
        /// </summary>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>> DeleteDigitalAssetNodesAsync (System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.TreeNode> objects, CancellationToken cancellationToken = default (CancellationToken)) {
            if (objects == null)throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objects' when calling DeleteDigitalAssetNodes");
            // A constant path means no Guid check runs for this method; the list null check is its
            // only argument guard.
            var path = "/v1/digitalasset/nodes";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;
            String[] contentTypes = new String[] {  };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            String[] accepts = new String[] { "application/json" };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);
            if (objects != null) {
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            }
            // The DELETE request carries the serialized list and no query values.
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType, cancellationToken);
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("DeleteDigitalAssetNodes", response);
                if (exception != null) {
                    throw exception;
                }
            }
            var envelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount){Message = envelope.Message};
        }
        
        /// <summary>
        /// Reads the tree nodes of one digital asset with GET. The results can be narrowed by
        /// parent tree, structure element or object key, and each filter is sent only when it is
        /// non-null.
        /// </summary>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.TreeNode> >> GetDigitalAssetNodesAsync (System.Guid digitalassetId, System.Guid? parentTreeId = null, System.Guid? structureElementId = null, string objectKey = "", CancellationToken cancellationToken = default (CancellationToken)) {
            if (digitalassetId == default(System.Guid))throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'digitalassetId' when calling GetDigitalAssetNodes");
            var path = string.Format("/v1/digitalasset/{0}/nodes", digitalassetId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;
            // The Guid filters default to null, so by default neither parentTreeId nor
            // structureElementId is sent.
            if (parentTreeId != null) queryParams.Add(new KeyValuePair<String, String>("parentTreeId", Configuration.ApiClient.ParameterToString(parentTreeId)));
            if (structureElementId != null) queryParams.Add(new KeyValuePair<String, String>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId)));
            // objectKey defaults to the empty string, so the objectKey query entry is sent by
            // default; it is left out only when null is passed.
            if (objectKey != null) queryParams.Add(new KeyValuePair<String, String>("objectKey", Configuration.ApiClient.ParameterToString(objectKey)));
            String[] contentTypes = new String[] {  };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            String[] accepts = new String[] { "application/json" };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);
            // GET with no body, like the objects query, but sent to the nodes path.
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType, cancellationToken);
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("GetDigitalAssetNodes", response);
                if (exception != null) {
                    throw exception;
                }
            }
            // The envelope's Data is a TreeNode list, and NextPage and MaxDataCount are passed on
            // unchanged in the result.
            var envelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.TreeNode>>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.TreeNode>>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.TreeNode>>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount){Message = envelope.Message};
        }
        
        /// <summary>
        /// Writes tree nodes under one digital asset with POST to the nodes path, sending the
        /// serialized list as the body and no query values.
        /// </summary>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>> PostDigitalAssetNodesAsync (System.Guid digitalassetId, System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.TreeNode> objects, CancellationToken cancellationToken = default (CancellationToken)) {
            if (digitalassetId == default(System.Guid))throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'digitalassetId' when calling PostDigitalAssetNodes");
            if (objects == null)throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objects' when calling PostDigitalAssetNodes");
            var path = string.Format("/v1/digitalasset/{0}/nodes", digitalassetId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;
            String[] contentTypes = new String[] {  };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            String[] accepts = new String[] { "application/json" };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);
            // The non-null list, which may be empty, becomes the body.
            if (objects != null) {
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            }
            // Same path as GetDigitalAssetNodesAsync, with POST instead of GET.
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType, cancellationToken);
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostDigitalAssetNodes", response);
                if (exception != null) {
                    throw exception;
                }
            }
            var envelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount){Message = envelope.Message};
        }
        
        /// <summary>
        /// Posts a TreeNode list to a fixed reorder path with no asset id, so the order the server
        /// applies comes only from the body.
        /// </summary>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>> PostDigitalAssetNodesReorderAsync (System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.TreeNode> objects, CancellationToken cancellationToken = default (CancellationToken)) {
            if (objects == null)throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objects' when calling PostDigitalAssetNodesReorder");
            // No Guid appears in this path, so only the list null check guards the call.
            var path = "/v1/digitalasset/nodes/reorder";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;
            String[] contentTypes = new String[] {  };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            String[] accepts = new String[] { "application/json" };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);
            if (objects != null) {
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            }
            // Sent as POST with the serialized list as the body and no query values.
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType, cancellationToken);
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostDigitalAssetNodesReorder", response);
                if (exception != null) {
                    throw exception;
                }
            }
            var envelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount){Message = envelope.Message};
        }
        
        /// <summary>
        /// Moves the given tree nodes under a target tree node identified by
        /// targetDigitalAssetTreeId. The nodes to move travel in the POST body.
        /// </summary>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>> MoveDigitalAssetNodesAsync (System.Guid targetDigitalAssetTreeId, System.Collections.Generic.List<Norlario.Pim.ApiClient.Model.TreeNode> treeNodes, CancellationToken cancellationToken = default (CancellationToken)) {
            // An empty target Guid is treated as missing, and the resulting ApiException surfaces
            // when the returned Task is awaited.
            if (targetDigitalAssetTreeId == default(System.Guid))throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'targetDigitalAssetTreeId' when calling MoveDigitalAssetNodes");
            if (treeNodes == null)throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'treeNodes' when calling MoveDigitalAssetNodes");
            // This path uses the singular node segment with the target tree id, e.g.
            // /v1/digitalasset/node/{target}/move, unlike the plural nodes paths above.
            var path = string.Format("/v1/digitalasset/node/{0}/move", targetDigitalAssetTreeId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;
            String[] contentTypes = new String[] {  };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            String[] accepts = new String[] { "application/json" };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);
            // The list parameter is named treeNodes here rather than objects, but it is serialized
            // into the body in the same way.
            if (treeNodes != null) {
                postBody = Configuration.ApiClient.Serialize(treeNodes); // http body (model) parameter
            }
            // POST with the target in the path and the nodes in the body; the request sends no
            // query values.
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType, cancellationToken);
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("MoveDigitalAssetNodes", response);
                if (exception != null) {
                    throw exception;
                }
            }
            // The result is a Statistic from the envelope, built the same way as for the other
            // write operations.
            var envelope = (Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Norlario.Pim.ApiClient.Common.ApiMessageEnvelope<Norlario.Pim.ApiClient.Model.Statistic>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount){Message = envelope.Message};
        }
        
    }
}
