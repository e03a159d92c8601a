using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Newtonsoft.Json;

namespace Norlario.Pim.ApiClient
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MS3PIMApi
    {
        /// <summary>
        /// Get data pool objects by publication and structure element ID.
        /// </summary>
        /// <remarks>
        /// Copy ID for a publication from User Interface in section &lt;b&gt;Publish&lt;/b&gt;.&lt;br   /&gt;&lt;br   /&gt; Copy ID for a structure element from User Interface in section &lt;b&gt;DataPool&lt;/b&gt; right click on a Structure element node..&lt;br   /&gt;&lt;br   /&gt; &lt;b&gt;Note:&lt;/b&gt; One object will only be returned once. Even if it is referenced multiple times within a structure element.&lt;br/&gt; 
        /// </remarks>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId">Publication ID</param>
        /// <param name="structureElementId">Structure element ID</param>
        /// <param name="keys">Will split objects into serialized sub-elements. E.g. Object ID 11 as category 2 and 23 as channel 3 -&gt; /objects?keys&#x3D;category,channel (optional)</param>
        /// <param name="nextPageOffset">Offset to retrieve the next defined page of objects. (optional)</param>
        /// <param name="cancellationToken">Cancellation token to cancel the request.</param>
        /// <returns>Task of List&lt;DataObject&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<DataObject>>> GetPublicationObjectsByStructureElementAsync(System.Guid publicationId, System.Guid structureElementId, string keys = "", int? nextPageOffset = null, CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == default(System.Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'publicationId' when calling GetPublicationObjectsByStructureElement");
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(System.Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementId' when calling GetPublicationObjectsByStructureElement");

            var apiPath = "/v1/publication/{publicationId}/structureelement/{structureElementId}/objects";
            // A Guid interpolates in its default hyphenated form of hex digits, so the placeholder
            // can be replaced without URL escaping. Both IDs were checked against default above,
            // so a non-default ID always lands in the path.
            apiPath = apiPath.Replace("{publicationId}", $"{publicationId}");
            apiPath = apiPath.Replace("{structureElementId}", $"{structureElementId}");

            // Stays empty because both path placeholders were already filled into apiPath.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // The defaults are copied into a new dictionary so that adding Accept below changes
            // only this request, never Configuration.DefaultHeader. DefaultHeader must not already
            // hold an "Accept" key, because Dictionary.Add throws on a duplicate key.
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            // No request content types are declared for this endpoint, so SelectHeaderContentType
            // is given an empty array.
            string httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            // Accept is added only when SelectHeaderAccept returns a value. A null result sends
            // the request without it.
            string httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // Only null suppresses the keys parameter, so the argument's default value still adds
            // it. Several keys go as one comma-separated string, e.g. "category,channel".
            if (keys != null) queryParams.Add(new KeyValuePair<string, string>("keys", this.Configuration.ApiClient.ParameterToString(keys))); // query parameter
            // nextPageOffset is sent only when given. Leaving it null omits it from the query
            // entirely.
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", this.Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            // make the HTTP request
            var response = (RestResponse)await this.Configuration.ApiClient.CallApiAsync(apiPath, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
            // The factory is consulted before deserializing, so an error response it turns into an
            // exception never reaches the envelope cast. When ExceptionFactory is null, or returns
            // null for this response, the body is deserialized whatever the status code is.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationObjectsByStructureElement", response);
                if (exception != null) throw exception;
            }

            // The payload arrives wrapped in ApiMessageEnvelope, so the body is deserialized as
            // the envelope rather than as the list itself.
            ApiMessageEnvelope<List<DataObject>> resp = (ApiMessageEnvelope<List<DataObject>>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataObject>>));

            // The envelope is unwrapped here. Data becomes the typed payload, and NextPage,
            // MaxDataCount and Message are carried across so paging and server messages survive.
            // The status code and headers come from the raw response, not the envelope.
            return new ApiResponse<List<DataObject>> (response.StatusCode, (Dictionary<string, string>)response.Headers.ToHeaderDictionary(), resp.Data, resp.NextPage, resp.MaxDataCount) { Message = resp.Message };
        }

        /// <summary>
        /// Send the data DataPoolObject Attributeset array to update future publication. 
        /// </summary>
        /// <remarks>
        /// Updates a publication with data pool object attributes.
        /// </remarks>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId">Publication ID</param>
        /// <param name="objects">The object attribute set array</param>
        /// <param name="cancellationToken">Cancellation token to cancel the request.</param>
        /// <returns>Task of <see cref="Statistic"/></returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostPublicationObjectAttributsetAsync(System.Guid publicationId, List<DataPoolObjectAttributeset> objects, CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == default(System.Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'publicationId' when calling PostPublicationObjectAttributset");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objects' when calling PostPublicationObjectAttributset");

            var apiPath = "/v1/publication/{publicationId}/objects/attributset";
            // The ID was checked against default above, so the path never carries the default
            // Guid.
            apiPath = apiPath.Replace("{publicationId}", $"{publicationId}");

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            // No request content types are declared, even though this call sends a body.
            // SelectHeaderContentType decides from an empty array.
            string httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            string httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // Only null is rejected above. An empty list passes and is serialized and sent like
            // any other.
            if (objects != null && objects.GetType() != typeof(byte[]))
            {
                postBody = this.Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            }
            else
            {
                postBody = objects; // byte array
            }

            var response = (RestResponse)await this.Configuration.ApiClient.CallApiAsync(apiPath, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPublicationObjectAttributset", response);
                if (exception != null) throw exception;
            }

            // A Statistic arrives inside the same envelope as the list results, and its NextPage
            // and MaxDataCount are copied across too.
            ApiMessageEnvelope<Statistic> resp = (ApiMessageEnvelope<Statistic>) this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode, (Dictionary<string, string>)response.Headers.ToHeaderDictionary(), resp.Data, resp.NextPage, resp.MaxDataCount) { Message = resp.Message };

        }

        /// <summary>
        /// Get all PublicationAttributeSetDefGroups. 
        /// </summary>
        /// <remarks>
        /// Returns all PublicationAttributeSetDefGroups that were assigned to a publication  If you need all default PublicationAttributeSetDefGroups use \&quot;https://localhost:44367/swagger/index.html#/AttributeSetDefGroup/AttributeSetDefGroup_GetAttributeSetDefGroups \&quot;.
        /// </remarks>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">Structure element ID (optional)</param>
        /// <param name="nextPageOffset">Offset to retrieve the next defined page of publicationAttributeSetDefGroup. (optional)</param>
        /// <param name="cancellationToken">Cancellation token to cancel the request.</param>
        /// <returns>Task of List&lt;AttributeSetDefGroups&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<AttributeSetDefGroups>>> GetPublicationAttributeSetDefGroupsAsync(System.Guid structureElementId = default(System.Guid), int? nextPageOffset = null, CancellationToken cancellationToken = default)
        {


            // Same path as PostPublicationAttributeSetDefGroupsAsync. Only the HTTP method tells
            // the two calls apart.
            var apiPath = "/v1/publication/attributesetdefgroups";

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            string httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // Added even when structureElementId is left at its default, so the query always
            // contains this parameter. Only nextPageOffset is optional here.
            queryParams.Add(new KeyValuePair<string, string>("structureElementId", this.Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", this.Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            // make the HTTP request
            var response = (RestResponse)await this.Configuration.ApiClient.CallApiAsync(apiPath, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationAttributeSetDefGroups", response);
                if (exception != null) throw exception;
            }

            // Deserialized as the envelope so that paging fields come back alongside the groups.
            // nextPageOffset above selects which page is returned.
            ApiMessageEnvelope<List<AttributeSetDefGroups>> resp = (ApiMessageEnvelope<List<AttributeSetDefGroups>>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<AttributeSetDefGroups>>));

            return new ApiResponse<List<AttributeSetDefGroups>>(response.StatusCode, (Dictionary<string, string>)response.Headers.ToHeaderDictionary(), resp.Data, resp.NextPage, resp.MaxDataCount) { Message = resp.Message };

        }

        /// <summary>
        /// Sends PublicationAttributeSetDefGroups.
        /// </summary>
        /// <remarks>
        /// Posts the given attribute set definition groups to the publication endpoint.
        /// </remarks>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributeSetDefGroups">The attribute set definition groups</param>
        /// <param name="cancellationToken">Cancellation token to cancel the request</param>
        /// <returns>Task of <see cref="Statistic"/></returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostPublicationAttributeSetDefGroupsAsync(List<AttributeSetDefGroups> attributeSetDefGroups, CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'attributeSetDefGroups' is set
            if (attributeSetDefGroups == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'attributeSetDefGroups' when calling PostPublicationAttributeSetDefGroups");

            // Same path as GetPublicationAttributeSetDefGroupsAsync, reached with POST instead of
            // GET.
            var apiPath = "/v1/publication/attributesetdefgroups";

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            string httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // An empty list passes the null check above and is serialized and sent like any other.
            if (attributeSetDefGroups != null && attributeSetDefGroups.GetType() != typeof(byte[]))
            {
                postBody = this.Configuration.ApiClient.Serialize(attributeSetDefGroups); // http body (model) parameter
            }
            else
            {
                postBody = attributeSetDefGroups; // byte array
            }

            var response = (RestResponse)await this.Configuration.ApiClient.CallApiAsync(apiPath, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPublicationAttributeSetDefGroups", response);
                if (exception != null) throw exception;
            }

            ApiMessageEnvelope<Statistic> resp = (ApiMessageEnvelope<Statistic>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode, (Dictionary<string, string>)response.Headers.ToHeaderDictionary(), resp.Data, resp.NextPage, resp.MaxDataCount) { Message = resp.Message };

        }

        /// <summary>
        /// Gets the values of an attribute for the objects of a structure element.
        /// </summary>
        /// <remarks>
        /// Returns the object values of the given structure element and attribute, optionally for a publication.
        /// </remarks>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementName">The name of the StructureElement.</param>
        /// <param name="attributeName">The name of the attribute.</param>
        /// <param name="publicationId">Publication ID (optional)</param>
        /// <param name="cancellationToken">Cancellation token to cancel the request.</param>
        /// <returns>Task of List&lt;DataPoolObjectValue&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<DataPoolObjectValue>>> GetPublicationObjectsValueAsync(string structureElementName, string attributeName, System.Guid publicationId = default(System.Guid), CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'structureElementName' is set
            if (structureElementName == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementName' when calling GetPublicationObjectsValue");
            // verify the required parameter 'attributeName' is set
            if (attributeName == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'attributeName' when calling GetPublicationObjectsValue");

            var apiPath = "/v1/publication/objects/value";

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            string httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Both names were checked for null above, so these conditions always hold and both
            // parameters are always sent.
            if (structureElementName != null) queryParams.Add(new KeyValuePair<string, string>("structureElementName", this.Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
            if (attributeName != null) queryParams.Add(new KeyValuePair<string, string>("attributeName", this.Configuration.ApiClient.ParameterToString(attributeName))); // query parameter
            // Unlike the two names, publicationId is added even at its default value, so it is
            // always part of the query.
            queryParams.Add(new KeyValuePair<string, string>("publicationId", this.Configuration.ApiClient.ParameterToString(publicationId))); // query parameter

            // make the HTTP request
            var response = (RestResponse)await this.Configuration.ApiClient.CallApiAsync(apiPath, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationObjectsValue", response);
                if (exception != null) throw exception;
            }

            // The values are unwrapped from the envelope like the list results of the other calls.
            ApiMessageEnvelope<List<DataPoolObjectValue>> resp = (ApiMessageEnvelope<List<DataPoolObjectValue>>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataPoolObjectValue>>));

            return new ApiResponse<List<DataPoolObjectValue>>(response.StatusCode, (Dictionary<string, string>)response.Headers.ToHeaderDictionary(), resp.Data, resp.NextPage, resp.MaxDataCount) { Message = resp.Message };
        }

        /// <summary>
        /// Gets all the values of specified attributeNames.
        /// </summary>
        /// <remarks>
        /// Gets all the values of specified attributeNames.
        /// </remarks>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementName">The name of the StructureElement.</param>
        /// <param name="attributeNames">The attribute names.</param>
        /// <param name="objectGuids">The objectGuids.</param>
        /// <param name="cancellationToken">Cancellation token to cancel the request.</param>
        /// <returns>Task of List&lt;DataPoolObjectValue&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<DataPoolObjectValue>>> GetPublicationObjectsValuesAsync(string structureElementName, string attributeNames, List<System.Guid> objectGuids, CancellationToken cancellationToken = default)
        {
            // verify the required parameter 'structureElementName' is set
            if (structureElementName == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementName' when calling GetPublicationObjectsValues");
            // verify the required parameter 'attributeNames' is set
            if (attributeNames == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'attributeNames' when calling GetPublicationObjectsValues");
            // verify the required parameter 'objectGuids' is set
            if (objectGuids == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objectGuids' when calling GetPublicationObjectsValues");

            var apiPath = "/v1/publication/objects/values";

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            string httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // Although this method reads values, the object IDs travel as the serialized body of a
            // POST. The structure element name and attribute names go in the query string instead.
            if (objectGuids != null && objectGuids.GetType() != typeof(byte[]))
            {
                postBody = this.Configuration.ApiClient.Serialize(objectGuids); // http body (model) parameter
            }
            else
            {
                postBody = objectGuids; // byte array
            }

            if (structureElementName != null) queryParams.Add(new KeyValuePair<string, string>("structureElementName", this.Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
            // attributeNames is one string, sent as a single query value rather than one entry per
            // name.
            if (attributeNames != null) queryParams.Add(new KeyValuePair<string, string>("attributeNames", this.Configuration.ApiClient.ParameterToString(attributeNames))); // query parameter

            // POST rather than GET, because the ID list is carried in the body. ExceptionFactory
            // below still receives the operation name GetPublicationObjectsValues.
            var response = (RestResponse)await this.Configuration.ApiClient.CallApiAsync(apiPath, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationObjectsValues", response);
                if (exception != null) throw exception;
            }

            ApiMessageEnvelope<List<DataPoolObjectValue>> resp = (ApiMessageEnvelope<List<DataPoolObjectValue>>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataPoolObjectValue>>));

            return new ApiResponse<List<DataPoolObjectValue>>(response.StatusCode, (Dictionary<string, string>)response.Headers.ToHeaderDictionary(), resp.Data, resp.NextPage, resp.MaxDataCount) { Message = resp.Message };
        }

        /// <summary>
        /// Deletes objectValues of publication.
        /// </summary>
        /// <remarks>
        /// Deletes object values from publication.
        /// </remarks>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dataPoolObjectValueReferences">References of the object values to delete</param>
        /// <param name="cancellationToken">Cancellation token to cancel the request.</param>
        /// <returns>Task of <see cref="Statistic"/></returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> DeletePublicationObjectValuesAsync(List<ObjectValueReference> dataPoolObjectValueReferences, CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'dataPoolObjectValueReferences' is set
            if (dataPoolObjectValueReferences == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'dataPoolObjectValueReferences' when calling DeletePublicationObjectValues");

            // Same path as GetPublicationObjectsValuesAsync. Only the DELETE method selects
            // removal instead of lookup.
            var apiPath = "/v1/publication/objects/values";

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            string httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // An empty list of references is not rejected here. It is serialized and sent like any
            // other.
            if (dataPoolObjectValueReferences != null && dataPoolObjectValueReferences.GetType() != typeof(byte[]))
            {
                postBody = this.Configuration.ApiClient.Serialize(dataPoolObjectValueReferences); // http body (model) parameter
            }
            else
            {
                postBody = dataPoolObjectValueReferences; // byte array
            }

            // This DELETE carries a body, the serialized references, and sends no query
            // parameters.
            var response = (RestResponse)await this.Configuration.ApiClient.CallApiAsync(apiPath, Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeletePublicationObjectValues", response);
                if (exception != null) throw exception;
            }

            ApiMessageEnvelope<Statistic> resp = (ApiMessageEnvelope<Statistic>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode, (Dictionary<string, string>)response.Headers.ToHeaderDictionary(), resp.Data, resp.NextPage, resp.MaxDataCount) { Message = resp.Message };
        }

        /// <summary>
        /// Do a publication specific object search.. 
        /// </summary>
        /// <remarks>
        /// Serach for DataObject in a publication.
        /// </remarks>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="filterObjectNodes">The object nodes to filter by</param>
        /// <param name="applyNumberFormats">Whether number formats are applied (optional)</param>
        /// <param name="applyNumberFormatLanguageId">Language ID of the number formats (optional)</param>
        /// <param name="cancellationToken">Cancellation token to cancel the request.</param>
        /// <returns>Task of List&lt;DataObject&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<DataObject>>> SearchPublicationObjectsAsync(List<ObjectNode> filterObjectNodes, bool? applyNumberFormats = null, int? applyNumberFormatLanguageId = null, CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'filterObjectNodes' is set
            if (filterObjectNodes == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'filterObjectNodes' when calling SearchPublicationObjects");

            // A POST to the publication-wide objects path, unlike the structure element path used
            // by GetPublicationObjectsByStructureElementAsync.
            var apiPath = "/v1/publication/objects";

            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(this.Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {
            };
            string httpContentType = this.Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
                };
            string httpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // The filter nodes form the body. An empty list passes the null check and is still
            // sent.
            if (filterObjectNodes != null && filterObjectNodes.GetType() != typeof(byte[]))
            {
                postBody = this.Configuration.ApiClient.Serialize(filterObjectNodes); // http body (model) parameter
            }
            else
            {
                postBody = filterObjectNodes; // byte array
            }

            // The two number-format parameters are sent independently. A language ID is added even
            // when applyNumberFormats is null or false.
            if (applyNumberFormats != null) queryParams.Add(new KeyValuePair<string, string>("applyNumberFormats", this.Configuration.ApiClient.ParameterToString(applyNumberFormats))); // query parameter
            if (applyNumberFormatLanguageId != null) queryParams.Add(new KeyValuePair<string, string>("applyNumberFormatLanguageId", this.Configuration.ApiClient.ParameterToString(applyNumberFormatLanguageId))); // query parameter

            var response = (RestResponse)await this.Configuration.ApiClient.CallApiAsync(apiPath, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("SearchPublicationObjects", response);
                if (exception != null) throw exception;
            }

            ApiMessageEnvelope<List<DataObject>> resp = (ApiMessageEnvelope<List<DataObject>>)this.Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataObject>>));

            return new ApiResponse<List<DataObject>>(response.StatusCode, (Dictionary<string, string>)response.Headers.ToHeaderDictionary(), resp.Data, resp.NextPage, resp.MaxDataCount) { Message = resp.Message };

        }
    }
}
