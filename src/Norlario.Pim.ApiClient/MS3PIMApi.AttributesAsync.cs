using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Attribute = Norlario.Pim.ApiClient.Model.Attribute;

namespace Norlario.Pim.ApiClient {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MS3PIMApi
    {
        /// <summary>
        /// Writes a list of designations into the database based on attributeSetId. # Overview: This operation is used to create a list of designations of an attribute set in the database.
        /// </summary>
        /// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributeSetId">Unique identifier of Attributeset of a designation</param>
        /// <param name="designations">designations to create in  database</param>
        /// <returns>Task of ApiResponse<Statistic></returns>
        public async System.Threading.Tasks.Task<Common.ApiResponse<Statistic>> PostDesignationsByAttributeSetIdAsync(System.Guid attributeSetId, List<Designation> designations,System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'attributeSetId' is set
            if (attributeSetId == default(System.Guid))
                throw new Common.ApiException(400, "Missing required parameter 'attributeSetId' when calling PostDesignationsByAttributeSetId"); 

            // verify the required parameter 'designations' is set
            if (designations == null)
                throw new Common.ApiException(400, "Missing required parameter 'designations' when calling PostDesignationsByAttributeSetId"); 
            var path = "/v1/attributset/{attributeSetId}/designations";
            // Guid.ToString() yields the hyphenated lowercase "D" form, for example
            // "0f8fad5b-d9cb-469f-a165-70867728950e", giving
            // "/v1/attributset/0f8fad5b-d9cb-469f-a165-70867728950e/designations". Hex digits and
            // hyphens need no URL escaping, so inserting the value unencoded still gives a valid
            // path.
            path = path.Replace("{" + "attributeSetId" + "}", attributeSetId.ToString());
           
            // Placeholders are substituted straight into path, so pathParams stays empty in every
            // method of this file.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // The defaults are copied into a new dictionary so that the Accept header added below
            // never lands in the shared Configuration.DefaultHeader. Without the copy, a second
            // call would find Accept already present and Add would throw. Add also throws
            // ArgumentException if DefaultHeader itself already holds an "Accept" key.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // Assigned only in methods that send a list. For GET calls it stays null and is passed
            // as null to CallApiAsync.
            Object postBody = null;

            // No request content types are declared, so the choice is left entirely to
            // SelectHeaderContentType. The same empty list is passed for the GET calls that carry
            // no body.
            var requestContentType = Configuration.ApiClient.SelectHeaderContentType(new string[] { });
            var responseContentType = Configuration.ApiClient.SelectHeaderAccept(new string[] { "application/json" });
            // Accept is added only when a type was selected. Otherwise the request goes out with
            // just the copied default headers.
            if (responseContentType != null)
                headerParams.Add("Accept", responseContentType);

            // Only null is rejected above. An empty list passes the checks and is still serialized
            // and posted.
            postBody = Configuration.ApiClient.Serialize(designations);

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
                Method.Post, queryParams, postBody, headerParams, formParams,
                fileParams, pathParams, requestContentType,cancellationToken);

            // With no ExceptionFactory configured, nothing here inspects the status code. An error
            // response goes straight to deserialization and is returned with its StatusCode. A
            // factory that returns null for this response lets it through the same way.
            if (ExceptionFactory != null)
            {
                // The name passed is the method name without the Async suffix, so the factory can
                // tell which operation produced the response.
                Exception exception = ExceptionFactory("PostDesignationsByAttributeSetId", response);
                // A non-null exception aborts the call before the body is deserialized. The
                // factory alone decides which responses count as failures.
                if (exception != null) throw exception;
            }

            // The body is read as an envelope, and its Data, NextPage, MaxDataCount and Message
            // are unpacked below. The direct cast throws InvalidCastException if Deserialize
            // returns another type. A null result makes the member reads below throw
            // NullReferenceException.
            var result = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            // Message is not a constructor argument, so it is carried over through the object
            // initializer. The response headers are converted with ToHeaderDictionary before being
            // handed on.
            return new Common.ApiResponse<Statistic>(response.StatusCode,
            response.Headers.ToHeaderDictionary(),
            result.Data,
            result.NextPage,
            result.MaxDataCount){
            Message = result.Message
            };
        }


        /// <summary>
        /// Returns all attributes in a list from the database. # Overview This operation returns a list of attributes. # Response HTTP Status Code and list of attributes.
        /// </summary>
        /// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse<List<Attribute>></returns>
        public async System.Threading.Tasks.Task<Common.ApiResponse<List<Attribute>>> GetAttributesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var path = "/v1/attributes";
           
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // Stays null; this GET has nothing to serialize.
            Object postBody = null;

            var requestContentType = Configuration.ApiClient.SelectHeaderContentType(new string[] { });
            var responseContentType = Configuration.ApiClient.SelectHeaderAccept(new string[] { "application/json" });
            if (responseContentType != null)
                headerParams.Add("Accept", responseContentType);

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
                Method.Get, queryParams, postBody, headerParams, formParams,
                fileParams, pathParams, requestContentType,cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetAttributes", response);
                if (exception != null) throw exception;
            }

            // This call adds no query parameters, so it cannot itself ask for a later page.
            // NextPage and MaxDataCount are only passed through from the envelope unchanged.
            var result = (ApiMessageEnvelope<List<Attribute>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Attribute>>));
            return new Common.ApiResponse<List<Attribute>>(response.StatusCode,
            response.Headers.ToHeaderDictionary(),
            result.Data,
            result.NextPage,
            result.MaxDataCount){
            Message = result.Message
            };
        }

        /// <summary>
        /// Deletes a list of attributes from the database. # Overview: This operation is to delete attributes in a list
        /// </summary>
        /// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributes">attributes to delete from database</param>
        /// <returns>Task of ApiResponse<Statistic></returns>
        public async System.Threading.Tasks.Task<Common.ApiResponse<Statistic>> DeleteAttributesAsync(List<Attribute> attributes,System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'attributes' is set
            if (attributes == null)
                throw new Common.ApiException(400, "Missing required parameter 'attributes' when calling DeleteAttributes"); 
            // This route is shared with GetAttributesAsync. Only the DELETE method and the body
            // distinguish deletion from reading.
            var path = "/v1/attributes";
           
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            var requestContentType = Configuration.ApiClient.SelectHeaderContentType(new string[] { });
            var responseContentType = Configuration.ApiClient.SelectHeaderAccept(new string[] { "application/json" });
            if (responseContentType != null)
                headerParams.Add("Accept", responseContentType);

            // The list travels as the body of the DELETE request. Neither the path nor the query
            // string identifies which attributes are meant, so the serialized list is the only
            // selector.
            postBody = Configuration.ApiClient.Serialize(attributes);

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
                Method.Delete, queryParams, postBody, headerParams, formParams,
                fileParams, pathParams, requestContentType,cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteAttributes", response);
                if (exception != null) throw exception;
            }

            // The DELETE reply is read as a Statistic envelope, the same shape the create calls
            // return, so callers handle all write results alike.
            var result = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new Common.ApiResponse<Statistic>(response.StatusCode,
            response.Headers.ToHeaderDictionary(),
            result.Data,
            result.NextPage,
            result.MaxDataCount){
            Message = result.Message
            };
        }


        /// <summary>
        /// Returns all attributes in a list from the database based on structureElementId. # Overview This operation returns a list of attributes based on their structureElementId.  # Response Http status code and the list of attributes.
        /// </summary>
        /// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">Unique identifier of a structure element of aattribute</param>
        /// <returns>Task of ApiResponse<List<Attribute>></returns>
        public async System.Threading.Tasks.Task<Common.ApiResponse<List<Attribute>>> GetAttributesByStructureElementAsync(System.Guid structureElementId,System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(System.Guid))
                throw new Common.ApiException(400, "Missing required parameter 'structureElementId' when calling GetAttributesByStructureElement"); 
            var path = "/v1/attributes/{structureElementId}";
            // Same substitution as the other Guid routes. Guid.Empty never reaches this line
            // because the check above rejects it with a 400 ApiException.
            path = path.Replace("{" + "structureElementId" + "}", structureElementId.ToString());
           
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            var requestContentType = Configuration.ApiClient.SelectHeaderContentType(new string[] { });
            var responseContentType = Configuration.ApiClient.SelectHeaderAccept(new string[] { "application/json" });
            if (responseContentType != null)
                headerParams.Add("Accept", responseContentType);

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
                Method.Get, queryParams, postBody, headerParams, formParams,
                fileParams, pathParams, requestContentType,cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetAttributesByStructureElement", response);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<List<Attribute>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Attribute>>));
            return new Common.ApiResponse<List<Attribute>>(response.StatusCode,
            response.Headers.ToHeaderDictionary(),
            result.Data,
            result.NextPage,
            result.MaxDataCount){
            Message = result.Message
            };
        }

        /// <summary>
        /// Writes a list of attributes into the database. # Overview: This operation is used to create a list of attributes in the database.
        /// </summary>
        /// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">Unique identifier of a structure element of aattribute</param>
        /// <param name="attributes">Attributes to create in  database</param>
        /// <returns>Task of ApiResponse<Statistic></returns>
        public async System.Threading.Tasks.Task<Common.ApiResponse<Statistic>> PostAttributesByStructureElementAsync(System.Guid structureElementId, List<Norlario.Pim.ApiClient.Model.Attribute> attributes,System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(System.Guid))
                throw new Common.ApiException(400, "Missing required parameter 'structureElementId' when calling PostAttributesByStructureElement"); 

            // verify the required parameter 'attributes' is set
            if (attributes == null)
                throw new Common.ApiException(400, "Missing required parameter 'attributes' when calling PostAttributesByStructureElement"); 
            // GET and POST share this route. Only the HTTP method separates reading the attributes
            // of a structure element from creating them.
            var path = "/v1/attributes/{structureElementId}";
            path = path.Replace("{" + "structureElementId" + "}", structureElementId.ToString());
           
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            var requestContentType = Configuration.ApiClient.SelectHeaderContentType(new string[] { });
            var responseContentType = Configuration.ApiClient.SelectHeaderAccept(new string[] { "application/json" });
            if (responseContentType != null)
                headerParams.Add("Accept", responseContentType);

            // Only null is rejected. An empty attribute list is still serialized and posted, and
            // the Statistic envelope is read back as usual.
            postBody = Configuration.ApiClient.Serialize(attributes);

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
                Method.Post, queryParams, postBody, headerParams, formParams,
                fileParams, pathParams, requestContentType,cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostAttributesByStructureElement", response);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new Common.ApiResponse<Statistic>(response.StatusCode,
            response.Headers.ToHeaderDictionary(),
            result.Data,
            result.NextPage,
            result.MaxDataCount){
            Message = result.Message
            };
        }


        /// <summary>
        /// Returns all designations in a list from the database based on attributeId. # Overview This operation returns a list of designations based on their attributeid.  # Response Http status code and the list of designations.
        /// </summary>
        /// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributeId">Unique identifier of attribute of a designation</param>
        /// <returns>Task of ApiResponse<List<Designation>></returns>
        public async System.Threading.Tasks.Task<Common.ApiResponse<List<Designation>>> GetDesignationsByAttributeIdAsync(System.Guid attributeId,System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'attributeId' is set
            if (attributeId == default(System.Guid))
                throw new Common.ApiException(400, "Missing required parameter 'attributeId' when calling GetDesignationsByAttributeId"); 
            // Reading and creating designations for an attribute share this route and differ only
            // by HTTP method.
            var path = "/v1/attribute/{attributeId}/designations";
            path = path.Replace("{" + "attributeId" + "}", attributeId.ToString());
           
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            var requestContentType = Configuration.ApiClient.SelectHeaderContentType(new string[] { });
            var responseContentType = Configuration.ApiClient.SelectHeaderAccept(new string[] { "application/json" });
            if (responseContentType != null)
                headerParams.Add("Accept", responseContentType);

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
                Method.Get, queryParams, postBody, headerParams, formParams,
                fileParams, pathParams, requestContentType,cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetDesignationsByAttributeId", response);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<List<Designation>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Designation>>));
            return new Common.ApiResponse<List<Designation>>(response.StatusCode,
            response.Headers.ToHeaderDictionary(),
            result.Data,
            result.NextPage,
            result.MaxDataCount){
            Message = result.Message
            };
        }

        /// <summary>
        /// Writes a list of designations into the database. # Overview: This operation is used to create a list of designations in the database.
        /// </summary>
        /// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributeId">Unique identifier of attribute of a designation</param>
        /// <param name="designations">designations to create in  database</param>
        /// <returns>Task of ApiResponse<Statistic></returns>
        public async System.Threading.Tasks.Task<Common.ApiResponse<Statistic>> PostDesignationsByAttributeIdAsync(System.Guid attributeId, List<Designation> designations,System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'attributeId' is set
            if (attributeId == default(System.Guid))
                throw new Common.ApiException(400, "Missing required parameter 'attributeId' when calling PostDesignationsByAttributeId"); 

            // verify the required parameter 'designations' is set
            if (designations == null)
                throw new Common.ApiException(400, "Missing required parameter 'designations' when calling PostDesignationsByAttributeId"); 
            var path = "/v1/attribute/{attributeId}/designations";
            path = path.Replace("{" + "attributeId" + "}", attributeId.ToString());
           
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            var requestContentType = Configuration.ApiClient.SelectHeaderContentType(new string[] { });
            var responseContentType = Configuration.ApiClient.SelectHeaderAccept(new string[] { "application/json" });
            if (responseContentType != null)
                headerParams.Add("Accept", responseContentType);

            // As with the other create calls, an empty designation list is not rejected and is
            // posted as is.
            postBody = Configuration.ApiClient.Serialize(designations);

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
                Method.Post, queryParams, postBody, headerParams, formParams,
                fileParams, pathParams, requestContentType,cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostDesignationsByAttributeId", response);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new Common.ApiResponse<Statistic>(response.StatusCode,
            response.Headers.ToHeaderDictionary(),
            result.Data,
            result.NextPage,
            result.MaxDataCount){
            Message = result.Message
            };
        }


        /// <summary>
        /// Returns all digital assets in a list from the database. # Overview This operation returns a list of digital assets. # Response HTTP Status Code and list of digital assets.
        /// </summary>
        /// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse<List<DigitalAsset>></returns>
        public async System.Threading.Tasks.Task<Common.ApiResponse<List<DigitalAsset>>> GetDigitalAssetsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var path = "/v1/digitalassets";
           
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            var requestContentType = Configuration.ApiClient.SelectHeaderContentType(new string[] { });
            var responseContentType = Configuration.ApiClient.SelectHeaderAccept(new string[] { "application/json" });
            if (responseContentType != null)
                headerParams.Add("Accept", responseContentType);

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
                Method.Get, queryParams, postBody, headerParams, formParams,
                fileParams, pathParams, requestContentType,cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetDigitalAssets", response);
                if (exception != null) throw exception;
            }

            // Like GetAttributesAsync, this sends no paging parameters. Any NextPage value in the
            // envelope is just copied into the returned ApiResponse.
            var result = (ApiMessageEnvelope<List<DigitalAsset>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DigitalAsset>>));
            return new Common.ApiResponse<List<DigitalAsset>>(response.StatusCode,
            response.Headers.ToHeaderDictionary(),
            result.Data,
            result.NextPage,
            result.MaxDataCount){
            Message = result.Message
            };
        }

        /// <summary>
        /// Returns all digital assets in a list from the database based on dataPoolObjects. # Overview This operation returns a list of digital assets based on their structure element.  # Response Http status code and the list of digital assets.
        /// </summary>
        /// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementName">Name of the Structure Element of the digital asset</param>
        /// <param name="attributeName">Name of the Attribute for specified structure element</param>
        /// <returns>Task of ApiResponse<List<DataPoolObjectValue>></returns>
        public async System.Threading.Tasks.Task<Common.ApiResponse<List<DataPoolObjectValue>>> GetDigitalAssetObjectsValueAsync(string structureElementName, string attributeName,System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'structureElementName' is set
            if (structureElementName == null)
                throw new Common.ApiException(400, "Missing required parameter 'structureElementName' when calling GetDigitalAssetObjectsValue"); 

            // verify the required parameter 'attributeName' is set
            if (attributeName == null)
                throw new Common.ApiException(400, "Missing required parameter 'attributeName' when calling GetDigitalAssetObjectsValue"); 
            // Unlike the Guid-keyed routes, the two names are not substituted into this path; they
            // travel only as query parameters.
            var path = "/v1/digitalasset/objects/value";
           
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            var requestContentType = Configuration.ApiClient.SelectHeaderContentType(new string[] { });
            var responseContentType = Configuration.ApiClient.SelectHeaderAccept(new string[] { "application/json" });
            if (responseContentType != null)
                headerParams.Add("Accept", responseContentType);
            // Both names were checked for null above, so these guards always pass. Both query
            // parameters are always added, structureElementName first. An empty string passes
            // every check and is still added.
            if (structureElementName != null) queryParams.Add(new KeyValuePair<string, string>("structureElementName", Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
            if (attributeName != null) queryParams.Add(new KeyValuePair<string, string>("attributeName", Configuration.ApiClient.ParameterToString(attributeName))); // query parameter

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
                Method.Get, queryParams, postBody, headerParams, formParams,
                fileParams, pathParams, requestContentType,cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetDigitalAssetObjectsValue", response);
                if (exception != null) throw exception;
            }

            // Each returned item is read as a DataPoolObjectValue rather than a DigitalAsset,
            // unlike GetDigitalAssetsAsync.
            var result = (ApiMessageEnvelope<List<DataPoolObjectValue>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataPoolObjectValue>>));
            return new Common.ApiResponse<List<DataPoolObjectValue>>(response.StatusCode,
            response.Headers.ToHeaderDictionary(),
            result.Data,
            result.NextPage,
            result.MaxDataCount){
            Message = result.Message
            };
        }

    }
}
