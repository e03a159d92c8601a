using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MS3PIMApi
    {
        /// <summary>
        /// Use this call to create a new Attributset optional with its attributes.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">Must be an existing Id, the Attributset assigned.</param> 
        /// <param name="attributsets">The attributeset to create inclusive resources, multiple Attributesets are allowed</param> 
        /// <returns>Task containing the response</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> PostAttributeSetsAsync (Guid structureElementId, List<Attributeset> attributsets, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'structureElementId' when calling PostAttributeSets");
            // verify the required parameter 'attributsets' is set
            if (attributsets == null)
                throw new ApiException(400, "Missing required parameter 'attributsets' when calling PostAttributeSets");


            // Creates attribute sets under one structure element. This call keeps the path fixed
            // and sends the structure element id in the query string, added below.
            // PostAttributeSetsByStructureElementAsync puts the id in the path instead. Both
            // guards above throw ApiException 400 before any request is built, so a missing
            // argument never reaches the network.
            var path = "/v1/attributesets";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // This is a per-call copy, so the Accept header added below never changes
            // Configuration.DefaultHeader for later calls. DefaultHeader must not already hold an
            // "Accept" key, because Dictionary.Add throws ArgumentException on a duplicate key.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // The endpoint declares no request content types, so the empty array leaves the
            // Content-Type choice to SelectHeaderContentType.
            string[] httpContentTypes = new string[] {};
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpAccepts = new String[] { "application/json" };
            // When this returns null, no Accept header is added and the request goes out without
            // one.
            string localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // The whole list is serialized into the request body. Only null is rejected above, so
            // an empty list is still posted.
            if (attributsets != null) postBody = Configuration.ApiClient.Serialize(attributsets); // http body (model) parameter
			// The id travels as the query parameter "structureElementId", formatted by
			// ParameterToString, while the list travels in the body.
			queryParams.Add(new KeyValuePair<string, string>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            // The factory sees the raw response before any deserialization, so it can turn an
            // error status into an exception before the body is read as an envelope. When it is
            // unset or returns null, the response is deserialized whatever its status code.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostAttributeSets", response);
                if (exception != null) throw exception;
            };

            // Every endpoint here wraps its payload in ApiMessageEnvelope. The cast needs
            // Deserialize to return exactly this generic type, or InvalidCastException is thrown.
            // A null result passes the cast but fails with NullReferenceException on the property
            // reads below.
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            // Status code and headers come from the HTTP response. Data, the paging values
            // NextPage and MaxDataCount, and Message come from the envelope. Callers that page
            // read them from the returned ApiResponse.
            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data,
                envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }
        /// <summary>
        /// Use this call to retrieve all active attribute set types
        /// </summary>
        /// <returns>Task<ApiResponse<List<AttributeSetType>>></returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<AttributeSetType>>> GetAttributeSetTypesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This route is shared with PostAttributeSetTypesAsync, and only the HTTP method
            // differs. The call takes no arguments, so there is no guard and no path, query or
            // body parameter.
            var path = "/v1/attributesettypes";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            string[] httpContentTypes = new string[] {};
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpAccepts = new String[] { "application/json" };
            string localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);


            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);


            // Same rule as in every call here: the factory decides on the raw response first, and
            // only then is the body deserialized.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetAttributeSetTypes", response);
                if (exception != null) throw exception;
            };

			var envelope = (ApiMessageEnvelope<List<AttributeSetType>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<AttributeSetType>>));

            return new ApiResponse<List<AttributeSetType>>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data,
                envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }
        /// <summary>
        /// Use this call to create attribute set types
        /// </summary>
        /// <param name="attributsets">An array of attribute set types</param>
        /// <returns>Task containing the response</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> PostAttributeSetTypesAsync (List<AttributeSetType> attributsets, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'attributsets' is set
            if (attributsets == null)
                throw new ApiException(400, "Missing required parameter 'attributsets' when calling PostAttributeSetTypes");

            // GET and POST share this route. An empty list passes the null guard above and is
            // posted as is.
            var path = "/v1/attributesettypes";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            string[] httpContentTypes = new string[] {};
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpAccepts = new String[] { "application/json" };
            string localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            if (attributsets != null) postBody = Configuration.ApiClient.Serialize(attributsets); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostAttributeSetTypes", response);
                if (exception != null) throw exception;
            };
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data,
                envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }
        /// <summary>
        /// Use this call to retrieve all Attributes for a specific structure element.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">Must be an existing Id, from where you want the attributes.</param> 
        /// <returns>Task<ApiResponse<List<Attributeset>>></returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<Attributeset>>> GetAttributeSetsByStructureElementAsync (Guid structureElementId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'structureElementId' when calling GetAttributeSetsByStructureElement");

            // The id is written into the path by string.Format, which renders a Guid in its
            // default 36-character hyphenated form. pathParams stays empty.
            // PostAttributeSetsByStructureElementAsync uses the same route with POST.
            var path = string.Format("/v1/attributesets/{0}", structureElementId);
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Accept header
            string[] httpAccepts = new String[] { "application/json" };
            // Accept and Content-Type are chosen independently of each other, so their order here
            // does not change the request.
            string localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            string[] httpContentTypes = new string[] {};
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);


            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetAttributeSetsByStructureElement", response);
                if (exception != null) throw exception;
            };

			var envelope = (ApiMessageEnvelope<List<Attributeset>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Attributeset>>));

            return new ApiResponse<List<Attributeset>>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data,
                envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Use this call to create new AttributeSets by structure element.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">Must be an existing Id, the Attributespath assigned.</param> 
        /// <param name="applyAttributesToSets">The Attributset you want to apply</param> 
        /// <returns>Task containing the response</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> PostAttributeSetsByStructureElementAsync (Guid structureElementId, List<Attributeset> applyAttributesToSets, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'structureElementId' when calling PostAttributeSetsByStructureElement");
            // verify the required parameter 'applyAttributesToSets' is set
            if (applyAttributesToSets == null)
                throw new ApiException(400, "Missing required parameter 'applyAttributesToSets' when calling PostAttributeSetsByStructureElement");

            // Same route as GetAttributeSetsByStructureElementAsync, with POST. The id goes into
            // the path here, whereas PostAttributeSetsAsync sends it in the query string.
            var path = string.Format("/v1/attributesets/{0}", structureElementId);
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            string[] httpContentTypes = new string[] {};
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpAccepts = new String[] { "application/json" };
            string localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // Only null is stopped by the guard above, so an empty list is still sent as the body.
            if (applyAttributesToSets != null) postBody = Configuration.ApiClient.Serialize(applyAttributesToSets); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostAttributeSetsByStructureElement", response);
                if (exception != null) throw exception;
            };

            
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data,
                envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Use this call to retrieve all Attributes Set Nodes for a specific structure element.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">Must be an existing Id, from where you want the attributes.</param> 
        /// <returns>Task<ApiResponse<List<AttributesetNode>>></returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<AttributesetNode>>> GetAttributeSetNodesByStructureElementAsync(Guid structureElementId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'structureElementId' when calling GetAttributeSetNodesByStructureElement");

            // The "/nodes" suffix selects attribute set nodes rather than attribute sets.
            // PostAttributeSetNodesByStructureElementAsync posts to the same route.
            var path = string.Format("/v1/attributesets/{0}/nodes", structureElementId);
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Accept header
            string[] httpAccepts = new String[] { "application/json" };
            string localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            string[] httpContentTypes = new string[] { };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);


            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetAttributeSetNodesByStructureElement", response);
                if (exception != null) throw exception;
            };

            var envelope = (ApiMessageEnvelope<List<AttributesetNode>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<AttributesetNode>>));

            return new ApiResponse<List<AttributesetNode>>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data,
                envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Use this call to create new Attribute Set Nodes for a specific structure element.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">Must be an existing Id, the Attributset assigned.</param> 
        /// <param name="applyAttributesToSets">The attribute set nodes to create</param> 
        /// <returns>Task containing the response</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Statistic>> PostAttributeSetNodesByStructureElementAsync(Guid structureElementId, List<AttributesetNode> applyAttributesToSets, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'structureElementId' when calling PostAttributeSetNodesByStructureElement");
            // verify the required parameter 'applyAttributesToSets' is set
            if (applyAttributesToSets == null)
                throw new ApiException(400, "Missing required parameter 'applyAttributesToSets' when calling PostAttributeSetNodesByStructureElement");

            // Same route as GetAttributeSetNodesByStructureElementAsync, with POST. The body holds
            // AttributesetNode items, not Attributeset.
            var path = string.Format("/v1/attributesets/{0}/nodes", structureElementId);
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            string[] httpContentTypes = new string[] {};
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpAccepts = new String[] { "application/json" };
            string localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            if (applyAttributesToSets != null) postBody = Configuration.ApiClient.Serialize(applyAttributesToSets); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostAttributeSetNodesByStructureElement", response);
                if (exception != null) throw exception;
            };
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data,
                envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Use this call to retrieve all designations for an attribute set
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributeSetId">Must be an existing Id, from where you want the designations.</param> 
        /// <returns>Task<ApiResponse<List<Designation>>></returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<Designation>>> GetDesignationsByAttributeSetIdAsync(Guid attributeSetId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'attributeSetId' is set
            if (attributeSetId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'attributeSetId' when calling GetDesignationsByAttributeSetId");

            // The route segment is the singular "attributset", unlike "/v1/attributesets" above.
            // The synchronous PostDesignationsByAttributeSetId builds the same path, so a route
            // change must be made in both places.
            var path = string.Format("/v1/attributset/{0}/designations", attributeSetId);
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Accept header
            string[] httpAccepts = new String[] { "application/json" };
            string localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            string[] httpContentTypes = new string[] { };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);


            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetDesignationsByAttributeSetId", response);
                if (exception != null) throw exception;
            };

            var envelope = (ApiMessageEnvelope<List<Designation>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Designation>>));

            return new ApiResponse<List<Designation>>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data,
                envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }
    }
}
