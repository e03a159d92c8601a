using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MS3PIMApi
    {
        /// <summary>
        /// This request is used to retrieve all categories from the attribute database in MS3 PIM. The response is returned as a JSON array in the response body.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;Category&gt;</returns>
        public ApiResponse< List<Category> > GetCategories () {
            // create path and map variables
            var path = "/v1/attribute/categories";

            // Every collection is new for each call. Headers are copied from
            // Configuration.DefaultHeader, so the Accept entry added below stays local to this
            // request. If the defaults already contain an Accept key, Dictionary.Add throws
            // ArgumentException. This call is synchronous and blocks, and unlike the async methods
            // it takes no cancellation token.
            var pathParams = new Dictionary<String, String>();var queryParams = new List<KeyValuePair<String,String>>();var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);var formParams = new Dictionary<String, String>();var fileParams = new Dictionary<String, FileParameter>();Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
                
            };
            // No content types are declared, and postBody stays null for this GET. The header
            // choice is left to SelectHeaderContentType.
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null) headerParams.Add("Accept", accept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
             Method.Get, queryParams, postBody, headerParams, formParams, fileParams, 
             pathParams, contentType);

            // ExceptionFactory alone decides whether this response counts as an error. If it is
            // unset or returns null, a failed response is not thrown here. It is then deserialized
            // like a successful one.
            if (ExceptionFactory != null)
            {
                // The first argument names the operation for ExceptionFactory. Keep it equal to
                // the method name if the method is renamed.
                Exception exception = ExceptionFactory("GetCategories", response);
                if (exception != null) throw exception;
            }

            // The body is read as an envelope and its Data becomes the result. NextPage and
            // MaxDataCount are passed through unchanged. Only one request is made, so this method
            // never follows NextPage.
            var result = ((ApiMessageEnvelope<List<Category>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Category>>)));
            return new ApiResponse<List<Category>>(response.StatusCode,
             response.Headers.ToHeaderDictionary(),
                             result.Data,
                             result.NextPage,
                            result.MaxDataCount){
                                Message = result.Message
                            };
        }
        /// <summary>
        /// PostCategories Add/update/delete categories
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="categories">Array of categories in JSON format</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse< Statistic > PostCategories (List<Category> categories) {
            // verify the required parameter 'categories' is set
            if (categories == null) 
                throw new ApiException(400, "Missing required parameter 'categories' when calling PostCategories");

            // create path and map variables
            var path = "/v1/attribute/categories";

            var pathParams = new Dictionary<String, String>();var queryParams = new List<KeyValuePair<String,String>>();var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);var formParams = new Dictionary<String, String>();var fileParams = new Dictionary<String, FileParameter>();Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null) headerParams.Add("Accept", accept);

            // categories was checked for null above, so the body is always the serialized list. An
            // empty list is still serialized and sent.
            if (categories != null) postBody = Configuration.ApiClient.Serialize(categories); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                 Method.Post, queryParams, postBody, headerParams, formParams, fileParams, 
                 pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostCategories", response);
                if (exception != null) throw exception;
            }

            // The reply is a single Statistic, not the list of categories that was sent.
            var result = ((ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>)));
            return new ApiResponse<Statistic>(response.StatusCode,
                                            response.Headers.ToHeaderDictionary(),
                            result.Data,
                             result.NextPage,
                            result.MaxDataCount){
                                Message = result.Message
                            };
        }
        /// <summary>
        /// This request is used to retrieve assortment category links from MS3 PIM. The response is returned as a JSON array in the response body.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;DataPoolCategoryLink&gt;</returns>
        public ApiResponse< List<DataPoolCategoryLink> > GetAssortmentCategoryLink () {
            // create path and map variables
            var path = "/v1/attribute/categories/assortment";

            // GET, POST and DELETE share the same path for assortment category links. Only the
            // HTTP method chosen below selects the operation.
            var pathParams = new Dictionary<String, String>();var queryParams = new List<KeyValuePair<String,String>>();var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);var formParams = new Dictionary<String, String>();var fileParams = new Dictionary<String, FileParameter>();Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
                
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null) headerParams.Add("Accept", accept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
             Method.Get, queryParams, postBody, headerParams, formParams, fileParams, 
             pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetAssortmentCategoryLink", response);
                if (exception != null) throw exception;
            }

            var result = ((ApiMessageEnvelope<List<DataPoolCategoryLink>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataPoolCategoryLink>>)));
            return new ApiResponse<List<DataPoolCategoryLink>>(response.StatusCode,
             response.Headers.ToHeaderDictionary(),
                             result.Data,
                             result.NextPage,
                            result.MaxDataCount){
                                Message = result.Message
                            };
        }
        /// <summary>
        /// DeleteAssortmentCategoryLink Add/update/delete assortment category links
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="categories">Array of assortment category links in JSON format</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse< Statistic > DeleteAssortmentCategoryLink (List<DataPoolCategoryLink> categories) {
            // verify the required parameter 'categories' is set
            if (categories == null) 
                throw new ApiException(400, "Missing required parameter 'categories' when calling DeleteAssortmentCategoryLink");

            // create path and map variables
            var path = "/v1/attribute/categories/assortment";

            // Same path as GetAssortmentCategoryLink and PostAssortmentCategoryLink. This call
            // differs only in using DELETE.
            var pathParams = new Dictionary<String, String>();var queryParams = new List<KeyValuePair<String,String>>();var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);var formParams = new Dictionary<String, String>();var fileParams = new Dictionary<String, FileParameter>();Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null) headerParams.Add("Accept", accept);

            // The links to remove travel in the body of the DELETE request and are serialized as
            // for PostAssortmentCategoryLink. categories is non-null here, and an empty list is
            // still sent.
            if (categories != null) postBody = Configuration.ApiClient.Serialize(categories); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                 Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, 
                 pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteAssortmentCategoryLink", response);
                if (exception != null) throw exception;
            }

            var result = ((ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>)));
            return new ApiResponse<Statistic>(response.StatusCode,
                                            response.Headers.ToHeaderDictionary(),
                            result.Data,
                             result.NextPage,
                            result.MaxDataCount){
                                Message = result.Message
                            };
        }
        /// <summary>
        /// PostAssortmentCategoryLink Add/update/delete assortment category links
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="categories">Array of assortment category links in JSON format</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse< Statistic > PostAssortmentCategoryLink (List<DataPoolCategoryLink> categories) {
            // verify the required parameter 'categories' is set
            if (categories == null) 
                throw new ApiException(400, "Missing required parameter 'categories' when calling PostAssortmentCategoryLink");

            // create path and map variables
            var path = "/v1/attribute/categories/assortment";

            var pathParams = new Dictionary<String, String>();var queryParams = new List<KeyValuePair<String,String>>();var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);var formParams = new Dictionary<String, String>();var fileParams = new Dictionary<String, FileParameter>();Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null) headerParams.Add("Accept", accept);

            // categories is non-null here, so the serialized list is always the body. An empty
            // list is still sent.
            if (categories != null) postBody = Configuration.ApiClient.Serialize(categories); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                 Method.Post, queryParams, postBody, headerParams, formParams, fileParams, 
                 pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostAssortmentCategoryLink", response);
                if (exception != null) throw exception;
            }

            var result = ((ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>)));
            return new ApiResponse<Statistic>(response.StatusCode,
                                            response.Headers.ToHeaderDictionary(),
                            result.Data,
                             result.NextPage,
                            result.MaxDataCount){
                                Message = result.Message
                            };
        }
        /// <summary>
        /// This request is used to retrieve publication category links from MS3 PIM. The response is returned as a JSON array in the response body.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId">Id of publication (optional)</param>
        /// <returns>ApiResponse of List&lt;DataPoolCategoryLink&gt;</returns>
        public ApiResponse< List<DataPoolCategoryLink> > GetPublicationCategoryLink (Guid publicationId = default(Guid)) {
            // create path and map variables
            var path = "/v1/attribute/categories/publication";

            var pathParams = new Dictionary<String, String>();var queryParams = new List<KeyValuePair<String,String>>();var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);var formParams = new Dictionary<String, String>();var fileParams = new Dictionary<String, FileParameter>();Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
                
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null) headerParams.Add("Accept", accept);
            // publicationId is always added as a query parameter, even when the caller leaves it
            // at default(Guid). It is never omitted, so the server receives whatever
            // ParameterToString makes of the default.
            queryParams.Add(new KeyValuePair<String,String>("publicationId", Configuration.ApiClient.ParameterToString(publicationId))); // query parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
             Method.Get, queryParams, postBody, headerParams, formParams, fileParams, 
             pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationCategoryLink", response);
                if (exception != null) throw exception;
            }

            var result = ((ApiMessageEnvelope<List<DataPoolCategoryLink>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataPoolCategoryLink>>)));
            return new ApiResponse<List<DataPoolCategoryLink>>(response.StatusCode,
             response.Headers.ToHeaderDictionary(),
                             result.Data,
                             result.NextPage,
                            result.MaxDataCount){
                                Message = result.Message
                            };
        }
        /// <summary>
        /// This method is for getting media asset files and the physical binary data off them in base64 encoding, from array of digital asset nodes. Currently the physical asset files aren&#39;t stored in database, but in the asset store so that only their file name is saved in the database. Finally the path to asset store is returned in the response, but this can be changed at MS3 PIM settings, so that one doesn&#39;t need to know the pysical location of the asset store in the server and can just use the given path relative to the server root. Physical binary data is returned as encoded based on type parameter. If ‘url’ type is requested only the URL to downloading physical binary data is given instead of returning the physical binary data.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="digitalAssets">Object node array of digital assets with their information in JSON format</param>
        /// <returns>ApiResponse of List&lt;MediaAssetReference&gt;</returns>
        public ApiResponse< List<MediaAssetReference> > SearchMediaAssetFiles (List<ObjectNode> digitalAssets) {
            // verify the required parameter 'digitalAssets' is set
            if (digitalAssets == null) 
                throw new ApiException(400, "Missing required parameter 'digitalAssets' when calling SearchMediaAssetFiles");

            // create path and map variables
            var path = "/v1/digitalasset/files";

            var pathParams = new Dictionary<String, String>();var queryParams = new List<KeyValuePair<String,String>>();var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);var formParams = new Dictionary<String, String>();var fileParams = new Dictionary<String, FileParameter>();Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null) headerParams.Add("Accept", accept);

            // The asset nodes go in the request body, which is why this search is a POST and not a
            // GET. digitalAssets is non-null here.
            if (digitalAssets != null) postBody = Configuration.ApiClient.Serialize(digitalAssets); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                 Method.Post, queryParams, postBody, headerParams, formParams, fileParams, 
                 pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("SearchMediaAssetFiles", response);
                if (exception != null) throw exception;
            }

            // The whole response is deserialized in one step. Per the summary, entries may carry
            // base64-encoded file data, so the body can be large.
            var result = ((ApiMessageEnvelope<List<MediaAssetReference>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<MediaAssetReference>>)));
            return new ApiResponse<List<MediaAssetReference>>(response.StatusCode,
                                            response.Headers.ToHeaderDictionary(),
                            result.Data,
                             result.NextPage,
                            result.MaxDataCount){
                                Message = result.Message
                            };
        }
        /// <summary>
        /// Gets list of media variants
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;MediaVariant&gt;</returns>
        public ApiResponse< List<MediaVariant> > GetMediaVariants () {
            // create path and map variables
            var path = "/v1/mediavariants";

            var pathParams = new Dictionary<String, String>();var queryParams = new List<KeyValuePair<String,String>>();var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);var formParams = new Dictionary<String, String>();var fileParams = new Dictionary<String, FileParameter>();Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
                
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null) headerParams.Add("Accept", accept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
             Method.Get, queryParams, postBody, headerParams, formParams, fileParams, 
             pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetMediaVariants", response);
                if (exception != null) throw exception;
            }

            // A single request, as with the other list reads. NextPage is handed back to the
            // caller, not followed.
            var result = ((ApiMessageEnvelope<List<MediaVariant>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<MediaVariant>>)));
            return new ApiResponse<List<MediaVariant>>(response.StatusCode,
             response.Headers.ToHeaderDictionary(),
                             result.Data,
                             result.NextPage,
                            result.MaxDataCount){
                                Message = result.Message
                            };
        }
        /// <summary>
        /// Gets list of reference types
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;ReferenceType&gt;</returns>
        public ApiResponse< List<ReferenceType> > GetReferenceTypes () {
            // create path and map variables
            var path = "/v1/referencetypes";

            var pathParams = new Dictionary<String, String>();var queryParams = new List<KeyValuePair<String,String>>();var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);var formParams = new Dictionary<String, String>();var fileParams = new Dictionary<String, FileParameter>();Object postBody = null;

            // to determine the Content-Type header
            String[] contentTypes = new String[] {
                
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null) headerParams.Add("Accept", accept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, 
             Method.Get, queryParams, postBody, headerParams, formParams, fileParams, 
             pathParams, contentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetReferenceTypes", response);
                if (exception != null) throw exception;
            }

            var result = ((ApiMessageEnvelope<List<ReferenceType>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<ReferenceType>>)));
            return new ApiResponse<List<ReferenceType>>(response.StatusCode,
             response.Headers.ToHeaderDictionary(),
                             result.Data,
                             result.NextPage,
                            result.MaxDataCount){
                                Message = result.Message
                            };
        }
    }
}
