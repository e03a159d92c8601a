/*
 * Wraps the publication reference, node and template endpoints of the remote service as async
 * methods that each send one HTTP request and return its result. Every method follows the same
 * pipeline. It checks its required arguments and throws ApiException 400 before any network call.
 * It then builds the path and copies the shared DefaultHeader with an Accept value added. It
 * serializes a body or adds query pairs and sends everything through
 * Configuration.ApiClient.CallApiAsync. Finally it lets the shared ExceptionFactory turn the
 * response into an exception, deserializes an ApiMessageEnvelope and repacks it as an ApiResponse.
 * The only state the methods share is Configuration and ExceptionFactory.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient {
        public partial class MS3PIMApi
    {
        /// <summary>
        /// Sends the given tree nodes as a JSON body in a POST to the fixed reorder path and
        /// returns the Statistic carried in the reply. A null list throws before any request is
        /// made. An empty list is not rejected and is sent as it is.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Model.Statistic>> PostPublicationNodesReorderAsync (List<TreeNode> objects, CancellationToken cancellationToken = default(CancellationToken)){

             // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostPublicationNodesReorder");
            
            // The path has no placeholders, so pathParams stays empty and is passed along only
            // because CallApiAsync takes it.
            var path = "/v1/publication/nodes/reorder";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // Copying DefaultHeader into a new dictionary means the Accept entry added below
            // affects only this request and leaves the shared defaults unchanged.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // An empty list of candidate content types is passed, and whatever
            // SelectHeaderContentType returns goes to CallApiAsync unchanged.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Accept is added only when the selection yields a value. Dictionary.Add throws
            // ArgumentException if the copied defaults already hold a key spelled exactly
            // "Accept".
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            
            // The list is serialized here, before the call, so CallApiAsync receives a ready
            // payload rather than the model objects.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            
            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            // The factory is the only status check in this method. If it is unset, every response,
            // including error statuses, goes straight on to deserialization.
            if(ExceptionFactory != null)
            {
                // The operation name is passed so the factory can tell which call failed. A null
                // return means the response is accepted.
                Exception exception = ExceptionFactory("PostPublicationNodesReorder", response);
                if (exception != null) throw exception;
            }

            // The reply body is read as an envelope whose Data holds the Statistic, next to paging
            // fields and a message. The cast requires Deserialize to return exactly that envelope
            // type.
            var envelope = (ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(
                response, typeof(ApiMessageEnvelope<Model.Statistic>));

            // Status code and headers come from the transport response. Data, NextPage and
            // MaxDataCount come from the envelope, and Message is copied through the object
            // initializer.
            return new ApiResponse<Model.Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
            {
                Message = envelope.Message,
            };        
        }        
  
        /// <summary>
        /// Moves the given tree nodes under the target publication tree by POSTing them to a path
        /// that embeds the target id. Guid.Empty counts as missing and throws, as does a null node
        /// list.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Model.Statistic>> MovePublicationNodesAsync (Guid targetPublicationTreeId , List<TreeNode> treeNodes, CancellationToken cancellationToken = default(CancellationToken)){

             // verify the required parameter 'targetPublicationTreeId' is set
            if (targetPublicationTreeId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'targetPublicationTreeId' when calling MovePublicationNodes");
            
             // verify the required parameter 'treeNodes' is set
            if (treeNodes == null)
                throw new ApiException(400, "Missing required parameter 'treeNodes' when calling MovePublicationNodes");
            
            // string.Format writes the Guid in its default hyphenated 8-4-4-4-12 form, so the path
            // becomes "/v1/publication/node/<guid>/move" with no pathParams substitution needed.
            var path = string.Format("/v1/publication/node/{0}/move", targetPublicationTreeId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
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
            
            // Only the nodes travel in the body, because the target tree is identified solely by
            // the path.
            if (treeNodes != null) postBody = Configuration.ApiClient.Serialize(treeNodes); // http body (model) parameter
            
            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            // As in the other methods, the factory decides whether this response is an error
            // before any attempt to read it.
            if(ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("MovePublicationNodes", response);
                if (exception != null) throw exception;
            }

            // The reply is expected in the same Statistic envelope shape as the reorder call.
            var envelope = (ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(
                response, typeof(ApiMessageEnvelope<Model.Statistic>));

            return new ApiResponse<Model.Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
            {
                Message = envelope.Message,
            };        
        }        
  
        /// <summary>
        /// POSTs tree nodes to a path built from a publication tree id and an order number.
        /// Guid.Empty, an orderNr of 0 or a null list each throw ApiException 400. Negative order
        /// numbers pass the check.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Model.Statistic>> ApplyAssortmentToPublicationAsync (Guid publicationTreeId , int orderNr , List<TreeNode> treeNodes, CancellationToken cancellationToken = default(CancellationToken)){

             // verify the required parameter 'publicationTreeId' is set
            if (publicationTreeId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationTreeId' when calling ApplyAssortmentToPublication");
            
             // verify the required parameter 'orderNr' is set
            if (orderNr == default(int))
                throw new ApiException(400, "Missing required parameter 'orderNr' when calling ApplyAssortmentToPublication");
            
             // verify the required parameter 'treeNodes' is set
            if (treeNodes == null)
                throw new ApiException(400, "Missing required parameter 'treeNodes' when calling ApplyAssortmentToPublication");
            
            // Both values go into the path in order. For example, tree id G and orderNr 3 give
            // "/v1/publication/node/G/3/assortment/nodes".
            var path = string.Format("/v1/publication/node/{0}/{1}/assortment/nodes", publicationTreeId, orderNr);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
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
            
            // The node list becomes the JSON body, while the tree id and order number stay in the
            // path.
            if (treeNodes != null) postBody = Configuration.ApiClient.Serialize(treeNodes); // http body (model) parameter
            
            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            // The operation name given to the factory is "ApplyAssortmentToPublication", matching
            // the method.
            if(ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ApplyAssortmentToPublication", response);
                if (exception != null) throw exception;
            }

            // The result shape is the same Statistic envelope used by every POST in this set.
            var envelope = (ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(
                response, typeof(ApiMessageEnvelope<Model.Statistic>));

            return new ApiResponse<Model.Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
            {
                Message = envelope.Message,
            };        
        }        
  
        /// <summary>
        /// Removes publication references by sending the list as a serialized body on a DELETE
        /// request to the shared references path. A null list throws before sending, and an empty
        /// list is sent.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Model.Statistic>> DeletePublicationReferencesAsync (List<ObjectReference> objects, CancellationToken cancellationToken = default(CancellationToken)){

             // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeletePublicationReferences");
            
            var path = "/v1/publication/references";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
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
            
            // The body is attached even though the verb is DELETE, so the server reads which
            // references to remove from the payload rather than from the URL.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            
            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            // A response the factory turns into an exception never reaches deserialization.
            if(ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeletePublicationReferences", response);
                if (exception != null) throw exception;
            }

            // The reply is read as a Statistic envelope, like the POST calls.
            var envelope = (ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(
                response, typeof(ApiMessageEnvelope<Model.Statistic>));

            return new ApiResponse<Model.Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
            {
                Message = envelope.Message,
            };        
        }        
  
        /// <summary>
        /// Reads publication references with a GET that has no body and no required arguments. It
        /// returns a list and passes along the envelope's paging data.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<List<Model.ObjectReference>>> GetPublicationReferencesAsync (string objectIds = "" , int? nextPageOffset = default(int?), CancellationToken cancellationToken = default(CancellationToken)){

            var path = "/v1/publication/references";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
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
            
             // The default for objectIds is an empty string, not null, so "objectIds" is sent with
             // an empty value unless the caller passes null. The string is passed as a single
             // value, with any separators the caller chose left unchanged.
             if (objectIds != null) queryParams.Add(new KeyValuePair<string, string>("objectIds", Configuration.ApiClient.ParameterToString(objectIds))); // query parameter
             // A null offset leaves the parameter out entirely. Any value, including 0, is sent
             // through ParameterToString.
             if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter
        
            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            // The factory check runs before the list is deserialized, the same as in the
            // body-carrying calls.
            if(ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationReferences", response);
                if (exception != null) throw exception;
            }

            // Here Data is a list of ObjectReference rather than a Statistic.
            var envelope = (ApiMessageEnvelope<List<Model.ObjectReference>>) Configuration.ApiClient.Deserialize(
                response, typeof(ApiMessageEnvelope<List<Model.ObjectReference>>));

            // NextPage and MaxDataCount are handed to the caller so it can see whether the server
            // has more data beyond this list.
            return new ApiResponse<List<Model.ObjectReference>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
            {
                Message = envelope.Message,
            };        
        }        
  
        /// <summary>
        /// Adds publication references by POSTing the serialized list to the same path the GET and
        /// DELETE calls use. Only the HTTP verb tells the three operations apart.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>> PostPublicationReferencesAsync (List<ObjectReference> objects, CancellationToken cancellationToken = default(CancellationToken)){

             // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostPublicationReferences");
            
            var path = "/v1/publication/references";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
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
            
            // The list is serialized into the body. A null list has already thrown above.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            
            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            // The factory is given "PostPublicationReferences" so a failure can be attributed to
            // this call.
            if(ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPublicationReferences", response);
                if (exception != null) throw exception;
            }

            // The reply is read as a Statistic envelope.
            var envelope = (ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(
                response, typeof(ApiMessageEnvelope<Model.Statistic>));

            return new ApiResponse<Model.Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
            {
                Message = envelope.Message,
            };        
        }        
  
        /// <summary>
        /// Fetches node templates for one publication with a GET. The publication id goes in the
        /// path and must not be Guid.Empty, and the other filters travel as query parameters.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<List<Model.TreeNodeTemplates>>> GetPublicationNodeTemplatesAsync (Guid publicationId , Guid parentTreeId = default(Guid) , Guid structureElementId = default(Guid) , string objectKey = "", CancellationToken cancellationToken = default(CancellationToken)){

             // verify the required parameter 'publicationId' is set
            if (publicationId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling GetPublicationNodeTemplates");
            
            var path = string.Format("/v1/publication/{0}/node/templates", publicationId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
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
            
            // parentTreeId is added unconditionally, so when the caller omits it the default
            // Guid.Empty is still sent as its string form.
            queryParams.Add(new KeyValuePair<string, string>("parentTreeId", Configuration.ApiClient.ParameterToString(parentTreeId))); // query parameter
            // structureElementId is handled the same way, so its default Guid.Empty also always
            // appears in the query.
            queryParams.Add(new KeyValuePair<string, string>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
 // The default for objectKey is an empty string, so "objectKey" is sent empty unless the caller
 // passes null, which is the only value that drops it.
 if (objectKey != null) queryParams.Add(new KeyValuePair<string, string>("objectKey", Configuration.ApiClient.ParameterToString(objectKey))); // query parameter
        
            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            // As elsewhere, no status check is made unless ExceptionFactory is set.
            if(ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationNodeTemplates", response);
                if (exception != null) throw exception;
            }

            // Data is a list of TreeNodeTemplates, wrapped in the same envelope type as the other
            // calls.
            var envelope = (ApiMessageEnvelope<List<Model.TreeNodeTemplates>>) Configuration.ApiClient.Deserialize(
                response, typeof(ApiMessageEnvelope<List<Model.TreeNodeTemplates>>));

            return new ApiResponse<List<Model.TreeNodeTemplates>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
            {
                Message = envelope.Message,
            };        
        }        
  
        /// <summary>
        /// Stores node templates for one publication by POSTing them to the same path the template
        /// GET uses. Guid.Empty or a null list throws before sending.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Norlario.Pim.ApiClient.Model.Statistic>> PostPublicationNodeTemplatesAsync (Guid publicationId , List<TreeNodeTemplates> objects, CancellationToken cancellationToken = default(CancellationToken)){

             // verify the required parameter 'publicationId' is set
            if (publicationId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling PostPublicationNodeTemplates");
            
             // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostPublicationNodeTemplates");
            
            var path = string.Format("/v1/publication/{0}/node/templates", publicationId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<string, string>>();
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
            
            // The templates become the JSON body, and the publication id stays in the path.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            
            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            // The factory receives "PostPublicationNodeTemplates" together with the raw response.
            if(ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPublicationNodeTemplates", response);
                if (exception != null) throw exception;
            }

            // The reply is read as a Statistic envelope, matching the other write calls.
            var envelope = (ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(
                response, typeof(ApiMessageEnvelope<Model.Statistic>));

            // The transport status and headers are combined with the envelope's data, paging
            // fields and message, the same way as in every method above.
            return new ApiResponse<Model.Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data, envelope.NextPage, envelope.MaxDataCount)
            {
                Message = envelope.Message,
            };        
        }        
    }
}
