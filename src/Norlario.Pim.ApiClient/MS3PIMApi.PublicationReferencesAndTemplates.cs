/*
 * Wraps a set of backend endpoints for publication trees, publication references, node templates,
 * calculated attribute functions and a pre-import procedure as blocking methods of the partial
 * MS3PIMApi class. Every method follows the same steps: required arguments are checked first, and
 * a missing one throws ApiException with code 400 before any HTTP traffic; then the route is
 * built, fresh parameter collections are filled, and Configuration.ApiClient chooses the headers,
 * serializes the body or formats the query values, and sends the request through CallApi. The raw
 * response goes first to the shared ExceptionFactory hook and is then deserialized as an
 * ApiMessageEnvelope, whose Data and paging fields are copied into an ApiResponse. The shared
 * state is Configuration (DefaultHeader and ApiClient) and ExceptionFactory, which are read on
 * every call.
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
        /// Move publication nodes 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="targetPublicationTreeId">Target publication tree Guid</param>
        /// <param name="treeNodes"></param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> MovePublicationNodes(Guid targetPublicationTreeId, List<TreeNode> treeNodes)
        {
            // verify the required parameter 'targetPublicationTreeId' is set
            if (targetPublicationTreeId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'targetPublicationTreeId' when calling MovePublicationNodes");
            // verify the required parameter 'treeNodes' is set
            if (treeNodes == null)
                throw new ApiException(400, "Missing required parameter 'treeNodes' when calling MovePublicationNodes");

            // string.Format writes the Guid in its default hyphenated form, so the route is
            // complete before the request exists and pathParams can stay empty; PrepareRequest
            // then has no URL segments to replace.
            var path = string.Format("/v1/publication/node/{0}/move", targetPublicationTreeId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // Copies the configured default headers into a new dictionary, so adding Accept below
            // changes only this request and leaves Configuration.DefaultHeader as it was. Because
            // Add is used, the defaults must not already hold a key spelled exactly "Accept", or
            // Add throws ArgumentException.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            // These collections stay empty, but they are passed as empty instances rather than
            // null because PrepareRequest enumerates every one of them.
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            // No content types are declared, so SelectHeaderContentType takes its empty-array
            // branch and returns application/json. PrepareRequest later passes this value along
            // with the string body.
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                "application/json"
            };
            // With application/json as the only entry, SelectHeaderAccept returns
            // application/json, so accept is never null here and the guard below always adds the
            // header.
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // Serialize turns the list into a JSON array string. Because postBody is then a
            // String, PrepareRequest attaches it with AddStringBody exactly as it stands. An empty
            // list is still sent, as the body "[]".
            if (treeNodes != null) postBody = Configuration.ApiClient.Serialize(treeNodes); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);

            // This hook is the only place the response status is looked at. When no factory is
            // set, an error response goes straight on to deserialization.
            if (ExceptionFactory != null)
            {
                // The factory receives the operation name together with the raw response. A null
                // return means the response is accepted and processing continues.
                Exception exception = ExceptionFactory("MovePublicationNodes", response);
                if (exception != null) throw exception;
            }
            // JsonConvert reads response.Content as an envelope. The caller's payload is the
            // envelope's Data, not the whole body.
            var respEnvelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            // Pairs the HTTP status and the headers, converted by ToHeaderDictionary, with the
            // envelope's Data and its paging fields. Message is set through the initializer after
            // construction.
            return new ApiResponse<Statistic>(response.StatusCode,
                                        response.Headers.ToHeaderDictionary(),
                                        respEnvelope.Data,
                                        respEnvelope.NextPage,
                                        respEnvelope.MaxDataCount) { Message = respEnvelope.Message };
        }

        /// <summary>
        /// Apply assorment to publication 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationTreeId">Publication tree Guid</param>
        /// <param name="orderNr">Order number</param>
        /// <param name="treeNodes"></param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> ApplyAssortmentToPublication(Guid publicationTreeId, int orderNr, List<TreeNode> treeNodes)
        {
            // verify the required parameter 'publicationTreeId' is set
            if (publicationTreeId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationTreeId' when calling ApplyAssortmentToPublication");
            // verify the required parameter 'orderNr' is set
            if (orderNr == 0)
                throw new ApiException(400, "Missing required parameter 'orderNr' when calling ApplyAssortmentToPublication");
            // verify the required parameter 'treeNodes' is set
            if (treeNodes == null)
                throw new ApiException(400, "Missing required parameter 'treeNodes' when calling ApplyAssortmentToPublication");

            // Both route values go into the path: for example, orderNr 3 gives
            // /v1/publication/node/{guid}/3/assortment/nodes. Since orderNr 0 was rejected above,
            // the segment is never 0; negative numbers are not checked and pass through unchanged.
            var path = string.Format("/v1/publication/node/{0}/{1}/assortment/nodes", publicationTreeId, orderNr);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            // The empty list again resolves to application/json, which matches the serialized node
            // list sent as the body.
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // Only the tree nodes travel in the body; the publication tree Guid and the order
            // number are carried solely by the path built above.
            if (treeNodes != null) postBody = Configuration.ApiClient.Serialize(treeNodes); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);

            if (ExceptionFactory != null)
            {
                // Passing the operation's own name lets one shared factory tell which call
                // produced the response it is inspecting.
                Exception exception = ExceptionFactory("ApplyAssortmentToPublication", response);
                if (exception != null) throw exception;
            }
            // Deserialized the same way as in MovePublicationNodes, so both calls return a
            // Statistic taken from the envelope's Data.
            var respEnvelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                                        response.Headers.ToHeaderDictionary(),
                                        respEnvelope.Data,
                                        respEnvelope.NextPage,
                                        respEnvelope.MaxDataCount) { Message = respEnvelope.Message };
        }

        /// <summary>
        /// Delete publication reference objects 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="objects">Object to link</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> DeletePublicationReferences(List<ObjectReference> objects)
        {
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeletePublicationReferences");

            // This route is shared with GetPublicationReferences and PostPublicationReferences;
            // only the HTTP method, DELETE here, tells the server which of these operations is
            // meant.
            var path = "/v1/publication/references";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            // Even though the method is DELETE, a content type is still chosen, because the
            // request carries a body.
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // The references to remove are sent as a JSON array in the body of the DELETE request.
            // PrepareRequest attaches it the same way it attaches any other string body.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeletePublicationReferences", response);
                if (exception != null) throw exception;
            }
            // The response has the same Statistic envelope as the linking call, so callers can
            // handle the results of deletion and linking alike.
            var respEnvelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                                        response.Headers.ToHeaderDictionary(),
                                        respEnvelope.Data,
                                        respEnvelope.NextPage,
                                        respEnvelope.MaxDataCount) { Message = respEnvelope.Message };
        }

        /// <summary>
        /// Get publication reference
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="objectIds">Guid array of objects, passed as comma separated values</param>
        /// <param name="nextPageOffset">Offset for next page</param>
        /// <returns>ApiResponse of List&lt;ObjectReference&gt;</returns>
        public ApiResponse<List<ObjectReference>> GetPublicationReferences(string objectIds = "", int? nextPageOffset = default(int?))
        {

            // No argument is required here: both can be left at their defaults and the request is
            // still sent.
            var path = "/v1/publication/references";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody stays null for this GET, so PrepareRequest's null check skips both body
            // branches and the request has no body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // Only null is skipped, so the default empty string still adds objectIds with an empty
            // value; passing null leaves the parameter out. ParameterToString returns a string
            // argument unchanged, so the comma-separated Guids are sent as given.
            if (objectIds != null) queryParams.Add(new KeyValuePair<String, String>("objectIds", Configuration.ApiClient.ParameterToString(objectIds))); // query parameter
            // A null offset leaves the parameter out. A value such as 50 goes through
            // ParameterToString and Convert.ToString with the invariant culture, and is sent as
            // "50".
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter
            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationReferences", response);
                if (exception != null) throw exception;
            }
            // Data here is a list of ObjectReference. NextPage and MaxDataCount from the envelope
            // are copied into the ApiResponse next to it, so the caller receives the paging
            // information together with the page.
            var respEnvelope = (ApiMessageEnvelope<List<ObjectReference>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<ObjectReference>>));
            return new ApiResponse<List<ObjectReference>>(response.StatusCode,
                                        response.Headers.ToHeaderDictionary(),
                                        respEnvelope.Data,
                                        respEnvelope.NextPage,
                                        respEnvelope.MaxDataCount) { Message = respEnvelope.Message };
        }

        /// <summary>
        /// Link publication reference objects 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="objects">Objects to link</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> PostPublicationReferences(List<ObjectReference> objects)
        {
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostPublicationReferences");

            // A POST to the same references route links the objects. The body has the same
            // ObjectReference list shape that DeletePublicationReferences sends.
            var path = "/v1/publication/references";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // The list of objects to link becomes a JSON array string, and AddStringBody sends it
            // with the application/json content type chosen above.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);

            if (ExceptionFactory != null)
            {
                // If the factory returns an exception, it is thrown before any deserialization, so
                // the caller gets no ApiResponse for that call.
                Exception exception = ExceptionFactory("PostPublicationReferences", response);
                if (exception != null) throw exception;
            }
            var respEnvelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                                        response.Headers.ToHeaderDictionary(),
                                        respEnvelope.Data,
                                        respEnvelope.NextPage,
                                        respEnvelope.MaxDataCount) { Message = respEnvelope.Message };
        }

        /// <summary>
        /// Get publication node templates
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId">Publication Guid</param>
        /// <param name="parentTreeId">Parent tree Guid</param>
        /// <param name="structureElementId">Structure element Guid</param>
        /// <param name="objectKey">Object Key</param>
        /// <returns>ApiResponse of List&lt;TreeNodeTemplates&gt;</returns>
        public ApiResponse<List<TreeNodeTemplates>> GetPublicationNodeTemplates(Guid publicationId, Guid parentTreeId = default(Guid), Guid structureElementId = default(Guid), string objectKey = "")
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling GetPublicationNodeTemplates");

            // Only publicationId is placed in the path; the parent tree, the structure element and
            // the object key are sent as query parameters below.
            var path = string.Format("/v1/publication/{0}/node/templates", publicationId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            // The request has no body, but a content type is still chosen and passed to
            // PrepareRequest, which uses it only when a body is present.
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // A Guid cannot be null, so parentTreeId is always added, even when it keeps its
            // default value. ParameterToString formats it through Convert.ToString with the
            // invariant culture, which gives the hyphenated form.
            queryParams.Add(new KeyValuePair<String, String>("parentTreeId", Configuration.ApiClient.ParameterToString(parentTreeId))); // query parameter
            // structureElementId is handled the same way as parentTreeId: it is always present in
            // the query string, whether or not the caller supplied it.
            queryParams.Add(new KeyValuePair<String, String>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
            // As with objectIds, only null is omitted; the default empty string still produces an
            // objectKey parameter with an empty value.
            if (objectKey != null) queryParams.Add(new KeyValuePair<String, String>("objectKey", Configuration.ApiClient.ParameterToString(objectKey))); // query parameter
            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationNodeTemplates", response);
                if (exception != null) throw exception;
            }
            // Data is a list of TreeNodeTemplates, the same element type that
            // PostPublicationNodeTemplates accepts as its body.
            var respEnvelope = (ApiMessageEnvelope<List<TreeNodeTemplates>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<TreeNodeTemplates>>));
            return new ApiResponse<List<TreeNodeTemplates>>(response.StatusCode,
                                        response.Headers.ToHeaderDictionary(),
                                        respEnvelope.Data,
                                        respEnvelope.NextPage,
                                        respEnvelope.MaxDataCount) { Message = respEnvelope.Message };
        }

        /// <summary>
        /// Post publication node templates 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId">Publication Guid</param>
        /// <param name="objects">New templates</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> PostPublicationNodeTemplates(Guid publicationId, List<TreeNodeTemplates> objects)
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling PostPublicationNodeTemplates");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostPublicationNodeTemplates");

            // This is the same route as GetPublicationNodeTemplates; POST rather than GET selects
            // the operation that stores the templates sent in the body.
            var path = string.Format("/v1/publication/{0}/node/templates", publicationId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // The new templates are serialized into one JSON array. An empty list still produces a
            // request, with the body "[]".
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);

            // The same hook as in the other methods: without a factory, a failed status is not
            // detected here and the body is parsed anyway.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPublicationNodeTemplates", response);
                if (exception != null) throw exception;
            }
            var respEnvelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                                        response.Headers.ToHeaderDictionary(),
                                        respEnvelope.Data,
                                        respEnvelope.NextPage,
                                        respEnvelope.MaxDataCount) { Message = respEnvelope.Message };
        }

        /// <summary>
        /// Get calculated attribute functions
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="uiLanguageId">Ui Language id, defualt = 0 </param>
        /// <returns>ApiResponse of List&lt;CalculatedAttributeFunction&gt;</returns>
        public ApiResponse<List<CalculatedAttributeFunction>> GetCalculatedAttributeFunctions(int? uiLanguageId = default(int?))
        {

            // The route has no placeholders; the only input is the optional language query
            // parameter.
            var path = "/v1/calculatedattributefunctions";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            // The empty list still gives application/json, although this GET sends no body for the
            // content type to describe.
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // A null uiLanguageId leaves the parameter out and lets the server choose. An explicit
            // 0 is not null, so it is sent as "0".
            if (uiLanguageId != null) queryParams.Add(new KeyValuePair<String, String>("uiLanguageId", Configuration.ApiClient.ParameterToString(uiLanguageId))); // query parameter
            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCalculatedAttributeFunctions", response);
                if (exception != null) throw exception;
            }
            // Data is a list of CalculatedAttributeFunction; the paging fields are copied in the
            // same way as for the other list results.
            var respEnvelope = (ApiMessageEnvelope<List<CalculatedAttributeFunction>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<CalculatedAttributeFunction>>));
            return new ApiResponse<List<CalculatedAttributeFunction>>(response.StatusCode,
                                        response.Headers.ToHeaderDictionary(),
                                        respEnvelope.Data,
                                        respEnvelope.NextPage,
                                        respEnvelope.MaxDataCount) { Message = respEnvelope.Message };
        }

        /// <summary>
        /// Post ProcedurePreImport 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="importParams"></param>
        /// <returns>ApiResponse of GenericResponse</returns>
        public ApiResponse<GenericResponse> PostProcedurePreImport(ImportProcessParameter importParams)
        {
            // verify the required parameter 'importParams' is set
            if (importParams == null)
                throw new ApiException(400, "Missing required parameter 'importParams' when calling PostProcedurePreImport");

            // A fixed route with no path or query values; everything this call sends is in the
            // body.
            var path = "/v1/procedures/preimport";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // Unlike the list-based calls, the body here is one ImportProcessParameter serialized
            // as a single JSON object.
            if (importParams != null) postBody = Configuration.ApiClient.Serialize(importParams); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostProcedurePreImport", response);
                if (exception != null) throw exception;
            }
            // This call's envelope carries a GenericResponse rather than a Statistic or a list, so
            // Data has that type in the returned ApiResponse.
            var respEnvelope = (ApiMessageEnvelope<GenericResponse>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<GenericResponse>));
            return new ApiResponse<GenericResponse>(response.StatusCode,
                                        response.Headers.ToHeaderDictionary(),
                                        respEnvelope.Data,
                                        respEnvelope.NextPage,
                                        respEnvelope.MaxDataCount) { Message = respEnvelope.Message };
        }
    }
}
