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
        /// Move a list of Assortment tree nodes to a new target assortment tree node Move Assortment tree nodes. You can pass a list of &#39;TreeNode&#39; objects to move them as a group, or a single node object to move them individually.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="targetAssortmentTreeId">  Id of the target assortement tree or assortement node in this tree</param>
        /// <param name="treeNodes"> </param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> MoveAssortmentNodes(Guid targetAssortmentTreeId, List<TreeNode> treeNodes)
        {
            // verify the required parameter 'targetAssortmentTreeId' is set
            if (targetAssortmentTreeId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'targetAssortmentTreeId' when calling MoveAssortmentNodes");
            // verify the required parameter 'treeNodes' is set
            if (treeNodes == null)
                throw new ApiException(400, "Missing required parameter 'treeNodes' when calling MoveAssortmentNodes");

            // The Guid is written in its default form: 32 hex digits in 8-4-4-4-12 groups joined
            // by hyphens. Because the id is already placed in the path, pathParams stays empty.
            // Guid.Empty is rejected above, so the all-zero id never reaches the URL. Per the
            // parameter description, the id may name either a tree or a node in it.
            var path = string.Format("/v1/assortment/node/{0}/move", targetAssortmentTreeId);

            var pathParams = new Dictionary<String, String>();
            // The defaults are copied into a new dictionary, so adding Accept below changes only
            // this request and not Configuration.DefaultHeader. Dictionary.Add throws on a key
            // that already exists. DefaultHeader must therefore not hold an entry keyed exactly
            // "Accept", or every call fails here before any request is sent.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // Query parameters are kept as a list of pairs rather than a dictionary, which keeps
            // their order and allows a key to repeat.
            var queryParams = new List<KeyValuePair<string, string>>();
            // This stays null for GETs. Only calls that take a model argument replace it with the
            // serialized list.
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            // No content types are listed. The Content-Type choice is left to
            // SelectHeaderContentType, even for calls that send a JSON body.
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json"
            };

            // Only "application/json" is offered, matching the envelope deserialization below.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);

            // When no Accept value is selected, the header is left out rather than added with a
            // null value.
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);


            // Only null was rejected above. An empty list is still serialized and sent as the JSON
            // body.
            if (treeNodes != null)
                postBody = Configuration.ApiClient.Serialize(treeNodes); // http body (model) parameter

            // make the HTTP request
            var localVarResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
                    			  Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                    			  pathParams, httpContentType);

            // Within this method, ExceptionFactory is the only check on the response. If it is
            // unset, or returns null for this response, the body is deserialized and returned
            // whatever the status code was. It receives the operation name so the exception it
            // builds can say which call failed.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("MoveAssortmentNodes", localVarResponse);
                if (exception != null) throw exception;
            }

            // The body is read as an envelope rather than as the bare payload. A different type
            // from Deserialize makes the direct cast throw InvalidCastException, and a null result
            // makes the property reads below throw.
            var apiResult = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(
                localVarResponse, typeof(ApiMessageEnvelope<Statistic>));

            // The status code and headers come from the raw response, while Data, NextPage,
            // MaxDataCount and Message come from the envelope. They are copied across unchanged.
            return new ApiResponse<Statistic>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                apiResult.Data, apiResult.NextPage, apiResult.MaxDataCount) {Message = apiResult.Message};
        }

        /// <summary>
        /// Delete Assortment Tree Node Assignments Delete multiple Assortment references. The object references are being dropped from the Assortment tree nodes they are assigned to. Hence, all objects have to be given by their GUIDs.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="objects"> </param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> DeleteAssortmentReferences(List<ObjectReference> objects)
        {
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeleteAssortmentReferences");

            // DELETE, GET and POST on references all use this same path. Only the HTTP method
            // separates dropping, looking up, and creating or updating references.
            var path = "/v1/assortment/references";


            var pathParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            var queryParams = new List<KeyValuePair<string, string>>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json"
            };

            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);

            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);


            // The references to drop travel in the body of a DELETE, not in the query string. The
            // list is serialized in the same way as for the POST on this path.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            var localVarResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
                    			  Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                    			  pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                // The same failure check is applied here as for the other calls. A DELETE that the
                // factory does not turn into an exception still yields a Statistic envelope.
                Exception exception = ExceptionFactory("DeleteAssortmentReferences", localVarResponse);
                if (exception != null) throw exception;
            }

            var apiResult = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(
                localVarResponse, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                apiResult.Data, apiResult.NextPage, apiResult.MaxDataCount) {Message = apiResult.Message};
        }

        /// <summary>
        /// Look up Assortment References Get all or specific Assortment references. The result set can be restricted to a list of object GUIDs.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="objectIds"> optional, a comma separated list of object GUIDs, default is empty (all objects)</param>
        /// <param name="nextPageOffset"> optional, gives the offset, or number of objects, the database has to proceed to get the next page, default is 0 (same as no parameter), makes sense only in combination with 'X-MaximumDataCount' (default is 0, optional)</param>
        /// <returns>ApiResponse of List&lt;ObjectReference&gt;</returns>
        public ApiResponse<List<ObjectReference>> GetAssortmentReferences(string objectIds = "", int? nextPageOffset = null)
        {

            // This is the GET on the shared references path. Filtering and paging go in the query
            // string, and postBody stays null.
            var path = "/v1/assortment/references";


            var pathParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            var queryParams = new List<KeyValuePair<string, string>>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json"
            };

            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);

            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);


            // objectIds defaults to an empty string, not null, so a default call still sends
            // "objectIds=" with no value. Only an explicit null leaves the parameter out. The
            // documented default is that an empty list means all objects.
            if (objectIds != null) queryParams.Add(new KeyValuePair<string, string>("objectIds", Configuration.ApiClient.ParameterToString(objectIds))); // query parameter
            // A null offset leaves the parameter out entirely, while 0 is sent as
            // "nextPageOffset=0". The documentation treats both the same way.
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            // make the HTTP request
            var localVarResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
                                    Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                                    pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetAssortmentReferences", localVarResponse);
                if (exception != null) throw exception;
            }
            
            // The returned list is the envelope's Data. NextPage and MaxDataCount travel beside it
            // on the response rather than inside the list.
            var apiResult = (ApiMessageEnvelope<List<ObjectReference>>) Configuration.ApiClient.Deserialize(
                localVarResponse, typeof(ApiMessageEnvelope<List<ObjectReference>>));

            return new ApiResponse<List<ObjectReference>>(localVarResponse.StatusCode, 
                localVarResponse.Headers.ToHeaderDictionary(),
                apiResult.Data, apiResult.NextPage, apiResult.MaxDataCount) {Message = apiResult.Message};
        }

        /// <summary>
        /// Create or Update multiple Assortment References Create or update multiple Assortment references. The references to add (or update) have to given as a list of &#39;ObjectReference&#39; objects, each specifying a defined Assortment node.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="objects"> </param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> PostAssortmentReferences(List<ObjectReference> objects)
        {
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostAssortmentReferences");

            // This is the POST on the shared references path. The same list shape as the DELETE is
            // sent, so sending a list to the wrong method changes what happens to those
            // references.
            var path = "/v1/assortment/references";


            var pathParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            var queryParams = new List<KeyValuePair<string, string>>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json"
            };

            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);

            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);


            // An empty list passes the guard above and is sent as an empty JSON array.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            var localVarResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
                    			  Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                    			  pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostAssortmentReferences", localVarResponse);
                if (exception != null) throw exception;
            }

            var apiResult = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(
                localVarResponse, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                apiResult.Data, apiResult.NextPage, apiResult.MaxDataCount) {Message = apiResult.Message};
        }

        /// <summary>
        /// Get Assortment structure definitions Get all or specific Assortment structure definitions.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="objectIds"> optional, a comma separated list of object GUIDs, default is empty (all objects)</param>
        /// <returns>ApiResponse of List&lt;AssortmentObjectTable&gt;</returns>
        public ApiResponse<List<AssortmentObjectTable>> GetAssortmentObjectTables(string objectIds = "")
        {

            // GET and POST share this path for object tables. This GET takes only the optional
            // objectIds filter.
            var path = "/v1/assortment/objecttables";


            var pathParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            var queryParams = new List<KeyValuePair<string, string>>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json"
            };

            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);

            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);


            if (objectIds != null) queryParams.Add(new KeyValuePair<string, string>("objectIds", Configuration.ApiClient.ParameterToString(objectIds))); // query parameter

            // make the HTTP request
            var localVarResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
                                    Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                                    pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetAssortmentObjectTables", localVarResponse);
                if (exception != null) throw exception;
            }
            
            var apiResult = (ApiMessageEnvelope<List<AssortmentObjectTable>>) Configuration.ApiClient.Deserialize(
                localVarResponse, typeof(ApiMessageEnvelope<List<AssortmentObjectTable>>));

            return new ApiResponse<List<AssortmentObjectTable>>(localVarResponse.StatusCode, 
                localVarResponse.Headers.ToHeaderDictionary(),
                apiResult.Data, apiResult.NextPage, apiResult.MaxDataCount) {Message = apiResult.Message};
        }

        /// <summary>
        /// Create or Update multiple Assortment Object Tables Create or update multiple Assortment tables. The tables to add (or update) have to given as a list of &#39;AssortmentObjectTable&#39; objects, each specifying a defined Assortment node structure for a certain entity type.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="tables"> </param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> PostAssortmentObjectTables(List<AssortmentObjectTable> tables)
        {
            // verify the required parameter 'tables' is set
            if (tables == null)
                throw new ApiException(400, "Missing required parameter 'tables' when calling PostAssortmentObjectTables");

            // This is the POST on the shared object-tables path. The whole list is sent in one
            // request body.
            var path = "/v1/assortment/objecttables";


            var pathParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            var queryParams = new List<KeyValuePair<string, string>>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json"
            };

            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);

            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);


            // An empty list passes the guard above and is still serialized and posted.
            if (tables != null)
                postBody = Configuration.ApiClient.Serialize(tables); // http body (model) parameter

            // make the HTTP request
            var localVarResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
                    			  Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                    			  pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostAssortmentObjectTables", localVarResponse);
                if (exception != null) throw exception;
            }

            var apiResult = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(
                localVarResponse, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                apiResult.Data, apiResult.NextPage, apiResult.MaxDataCount) {Message = apiResult.Message};
        }

        /// <summary>
        /// Assign an Assortment Tree to a Publication Publish an Assortment tree of data objects ACTIVATE STORED PROCEDURE: SetAssortmentPublicationTreeNodeObjects( Int32 p_fiAssortmentStructureTreeNodeId, Int32 p_PublicationId )
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="assortmentId">  Id of the target assortment</param>
        /// <param name="publicationId">  Id of the target publication</param>
        /// <param name="objects"> </param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse<Statistic> AssignAssortmentToPublication(Guid assortmentId, Guid publicationId, List<AssortmentPublicationObjectNode> objects)
        {
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling AssignAssortmentToPublication");
            // verify the required parameter 'publicationId' is set
            if (publicationId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling AssignAssortmentToPublication");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling AssignAssortmentToPublication");

            // Both ids are Guids, so swapping the two arguments still compiles and calls the wrong
            // target. The path carries the assortment id first, then the publication id.
            var path = string.Format("/v1/assortment/{0}/assign/{1}", assortmentId, publicationId);

            var pathParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            var queryParams = new List<KeyValuePair<string, string>>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json"
            };

            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);

            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);


            // The object list is sent in the body, while both ids travel in the path.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            var localVarResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
                    			  Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                    			  pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AssignAssortmentToPublication", localVarResponse);
                if (exception != null) throw exception;
            }

            var apiResult = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(
                localVarResponse, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(localVarResponse.StatusCode,
                localVarResponse.Headers.ToHeaderDictionary(),
                apiResult.Data, apiResult.NextPage, apiResult.MaxDataCount) {Message = apiResult.Message};
        }

        /// <summary>
        /// Get all defined Publications Get all defined Publications. These can be used to further identify the Publication, in which an Asseortment is to be published.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;Publication&gt;</returns>
        public ApiResponse<List<Publication>> GetPublications()
        {

            // This call takes no arguments, so queryParams, formParams and fileParams stay empty
            // and no body is sent.
            var path = "/v1/publications";


            var pathParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            var queryParams = new List<KeyValuePair<string, string>>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json"
            };

            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);

            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);


            // make the HTTP request
            var localVarResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
                                    Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                                    pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublications", localVarResponse);
                if (exception != null) throw exception;
            }
            
            var apiResult = (ApiMessageEnvelope<List<Publication>>) Configuration.ApiClient.Deserialize(
                localVarResponse, typeof(ApiMessageEnvelope<List<Publication>>));

            return new ApiResponse<List<Publication>>(localVarResponse.StatusCode, 
                localVarResponse.Headers.ToHeaderDictionary(),
                apiResult.Data, apiResult.NextPage, apiResult.MaxDataCount) {Message = apiResult.Message};
        }

        /// <summary>
        /// Get Data Objects for a given StructureElement in a given Publication Paginated results are generated starting on the offset given, if a limit is set. Objects are retrived in batches of keys.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId"> </param>
        /// <param name="structureElementId"> </param>
        /// <param name="keys"> optional, a comma separated list of field keys to retrieve. If omitted, all are returned (default)</param>
        /// <param name="nextPageOffset"> optional, gives the offset, or number of objects, the database has to proceed to get the next page, default is 0 (same as no parameter), makes sense only in combination with 'X-MaximumDataCount' (default is 0, optional)</param>
        /// <returns>ApiResponse of List&lt;DataObject&gt;</returns>
        public ApiResponse<List<DataObject>> GetPublicationObjectsByStructureElement(Guid publicationId, Guid structureElementId, string keys = "", int? nextPageOffset = null)
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling GetPublicationObjectsByStructureElement");
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == Guid.Empty)
                throw new ApiException(400, "Missing required parameter 'structureElementId' when calling GetPublicationObjectsByStructureElement");

            // As with the assignment call, both ids are Guids and their order is not checked by
            // the compiler. The publication id comes first and the structure element id second.
            var path = string.Format("/v1/publication/{0}/structureelement/{1}/objects", publicationId, structureElementId);

            var pathParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            var queryParams = new List<KeyValuePair<string, string>>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] {
                "application/json"
            };

            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);

            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);


            // keys follows the same rule. The empty-string default is sent as "keys=", and passing
            // null is the only way to leave the parameter out of the query.
            if (keys != null) queryParams.Add(new KeyValuePair<string, string>("keys", Configuration.ApiClient.ParameterToString(keys))); // query parameter
            // A null offset is left out of the query, and any set value, including 0, is sent as
            // text.
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            // make the HTTP request
            var localVarResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
                                    Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                                    pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationObjectsByStructureElement", localVarResponse);
                if (exception != null) throw exception;
            }
            
            // The objects come back as the envelope's Data, with paging values carried alongside
            // on the response.
            var apiResult = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.Deserialize(
                localVarResponse, typeof(ApiMessageEnvelope<List<DataObject>>));

            return new ApiResponse<List<DataObject>>(localVarResponse.StatusCode, 
                localVarResponse.Headers.ToHeaderDictionary(),
                apiResult.Data, apiResult.NextPage, apiResult.MaxDataCount) {Message = apiResult.Message};
        }
    }
}
