/*
 * Wraps seven publication endpoints of the PIM REST API as synchronous calls on the MS3PIMApi
 * partial class. Every method follows one pipeline. First it rejects missing required arguments
 * with an ApiException carrying 400, before any network traffic. Next it builds the relative path
 * and query list, copies Configuration.DefaultHeader, adds an Accept header and serializes the
 * body model if there is one. The request then goes through Configuration.ApiClient.CallApi, and
 * the optional ExceptionFactory may turn the response into an exception. Otherwise an
 * ApiMessageEnvelope is deserialized and its data, paging fields and message are unpacked into an
 * ApiResponse.
 */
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
        /// Creates new publication objects and attributes.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId"></param>
        /// <param name="objects"></param>
        /// <returns></returns>
        public ApiResponse<Statistic> PostPublicationObjectAttributset (Guid publicationId, List<DataPoolObjectAttributeset> objects)
        {
            // verify the required parameter 'publicationId' is set
            if (publicationId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'publicationId' when calling PostPublicationObjectAttributset");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostPublicationObjectAttributset");
            
            var path = "/v1/publication/{publicationId}/objects/attributset";
            // The placeholder is replaced by plain string substitution, not through pathParams,
            // which therefore stays empty. Guid.ToString gives the hyphenated 36-character form,
            // and EscapeDataString leaves its hex digits and hyphens unchanged. For example,
            // 11111111-2222-3333-4444-555555555555 yields
            // /v1/publication/11111111-2222-3333-4444-555555555555/objects/attributset.
            path = path.Replace("{" + "publicationId" + "}", System.Uri.EscapeDataString(publicationId.ToString()));
            
            // These five collections are the full argument set CallApi takes. For this call only
            // headerParams gets entries and the others go out empty. postBody stays null until the
            // list is serialized below.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // Headers start as a copy of Configuration.DefaultHeader, so adding Accept here does
            // not alter the shared defaults. Dictionary.Add throws ArgumentException on an
            // existing key, so the defaults must not already hold an "Accept" key.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // No content types are offered, so the Content-Type for the serialized body is left to
            // whatever SelectHeaderContentType returns for an empty list.
            var localVarHttpContentTypes = new String[] { };
            String localVarHttpContentType = this.Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // JSON is the only media type requested in reply, matching the envelope that is
            // deserialized at the end.
            var localVarHttpHeaderAccepts = new[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            // Accept is sent only when SelectHeaderAccept returns a value; a null result leaves
            // the request without it.
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // Since null was rejected above, every call reaches this point with a list. An empty
            // list is still serialized and posted as the body.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // make the HTTP request
            RestResponse restResponse = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, localVarHttpContentType);

            // ExceptionFactory is optional. When it is unset, nothing here inspects the status
            // code, so an error response continues straight into deserialization.
            if (ExceptionFactory != null)
            {
                // The factory receives this method's name and the raw response. A non-null return
                // is thrown as is, while null means the response is accepted.
                Exception exception = ExceptionFactory("PostPublicationObjectAttributset", restResponse);
                if (exception != null) throw exception;
            }

            // The body is read as an ApiMessageEnvelope wrapping a Statistic. The cast requires
            // Deserialize to return that envelope type and otherwise throws InvalidCastException.
            var result = (ApiMessageEnvelope<Statistic>) this.Configuration.ApiClient.Deserialize(restResponse, typeof(ApiMessageEnvelope<Statistic>));
            // The envelope is unwrapped: its Data, NextPage and MaxDataCount go to the constructor
            // together with the status code and the headers converted by ToHeaderDictionary.
            // Message is copied by the object initializer after construction.
            return new ApiResponse<Statistic>
            (
                statusCode: restResponse.StatusCode,
                headers: restResponse.Headers.ToHeaderDictionary(),
                data: result.Data,
                nextPage: result.NextPage,
                maxDataCount: result.MaxDataCount
            )
            {
                Message = result.Message
            };
        }

        /// <summary>
        /// Provides a list of known structure element groups as template for creating publication objects/attributes and publication object rights.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId"> (optional)</param>
        /// <param name="nextPageOffset"> (optional)</param>
        /// <returns></returns>
        public ApiResponse<List<AttributeSetDefGroups>> GetPublicationAttributeSetDefGroups (Guid structureElementId = default(Guid), int? nextPageOffset = null)
        {
            // Both arguments are optional, so there is no guard and the path has no placeholders.
            // The same path serves PostPublicationAttributeSetDefGroups below, and the two
            // requests differ only in method, query and body.
            var path = "/v1/publication/attributesetdefgroups";
            
            // Only queryParams and headerParams are filled for this GET. postBody is passed to
            // CallApi as null, so no body model is sent.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            var localVarHttpContentTypes = new String[] { };
            String localVarHttpContentType = this.Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // add query parameter, if any
            queryParams.Add(new KeyValuePair<string, string>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
            // structureElementId, by contrast, is added unconditionally, so at its default
            // Guid.Empty is formatted by ParameterToString and sent. nextPageOffset is added only
            // when supplied: a value such as 50 adds one nextPageOffset pair, while omitting it
            // leaves the key out entirely.
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            var localVarHttpHeaderAccepts = new[] {
                "application/json"
            };
            // Same Accept negotiation as the other calls: JSON only, with the header added only
            // when a value comes back.
            String localVarHttpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            /* HTTP request */
            RestResponse restResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
            Method.Get, queryParams, postBody, headerParams, formParams, fileParams, 
            pathParams, localVarHttpContentType);

            // With no factory set, a failed GET is still handed to Deserialize below.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationAttributeSetDefGroups", restResponse);
                if (exception != null) throw exception;
            }
            // The envelope carries a list of groups. Its NextPage and MaxDataCount are passed
            // through untouched, and this method fetches a single page without following NextPage.
            var result = (ApiMessageEnvelope<List<AttributeSetDefGroups>>) this.Configuration.ApiClient.Deserialize(restResponse, typeof(ApiMessageEnvelope<List<AttributeSetDefGroups>>));
            return new ApiResponse<List<AttributeSetDefGroups>>
            (
                statusCode: restResponse.StatusCode,
                headers: restResponse.Headers.ToHeaderDictionary(),
                data: result.Data,
                nextPage: result.NextPage,
                maxDataCount: result.MaxDataCount
            )
            {
                Message = result.Message
            };
        }

        /// <summary>
        /// Service to create structure element group and permissions to create structure elements in PIM.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributeSetDefGroups"></param>
        /// <returns></returns>
        public ApiResponse<Statistic> PostPublicationAttributeSetDefGroups (List<AttributeSetDefGroups> attributeSetDefGroups)
        {
            // verify the required parameter 'attributeSetDefGroups' is set
            if (attributeSetDefGroups == null)
                throw new ApiException(400, "Missing required parameter 'attributeSetDefGroups' when calling PostPublicationAttributeSetDefGroups");
            
            // Same path as GetPublicationAttributeSetDefGroups. The request differs only in being
            // a POST with the list as its body and no query values.
            var path = "/v1/publication/attributesetdefgroups";
            
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // postBody is filled further down from the group list; no query or form values are
            // used.
            Object postBody = null;

            var localVarHttpContentTypes = new String[] { };
            String localVarHttpContentType = this.Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            var localVarHttpHeaderAccepts = new[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // A null list never gets here, so the body is always the serialized list, empty lists
            // included.
            if (attributeSetDefGroups != null) postBody = Configuration.ApiClient.Serialize(attributeSetDefGroups); // http body (model) parameter

            // make the HTTP request
            RestResponse restResponse = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, localVarHttpContentType);

            // The factory receives the name PostPublicationAttributeSetDefGroups, which lets it
            // tell this POST apart from the GET on the same path.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostPublicationAttributeSetDefGroups", restResponse);
                if (exception != null) throw exception;
            }

            // The reply is a Statistic envelope, the same result type as the other write calls
            // here, PostPublicationObjectAttributset and DeletePublicationObjectValues.
            var result = (ApiMessageEnvelope<Statistic>) this.Configuration.ApiClient.Deserialize(restResponse, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>
            (
                statusCode: restResponse.StatusCode,
                headers: restResponse.Headers.ToHeaderDictionary(),
                data: result.Data,
                nextPage: result.NextPage,
                maxDataCount: result.MaxDataCount
            )
            {
                Message = result.Message
            };
        }

        /// <summary>
        /// Service to query object attributes by name. The same filter criteria as applied to PIM UI APP will be considered to determine rights of a publication member to access this query service. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementName"></param>
        /// <param name="attributeName"></param>
        /// <param name="publicationId"> (optional)</param>
        /// <returns></returns>
        public ApiResponse<List<DataPoolObjectValue>> GetPublicationObjectsValue (string structureElementName, string attributeName, Guid publicationId = default(Guid))
        {
            // verify the required parameter 'structureElementName' is set
            if (structureElementName == null)
                throw new ApiException(400, "Missing required parameter 'structureElementName' when calling GetPublicationObjectsValue");
            // verify the required parameter 'attributeName' is set
            if (attributeName == null)
                throw new ApiException(400, "Missing required parameter 'attributeName' when calling GetPublicationObjectsValue");
            
            // All values for this lookup travel in the query string; there is no path template and
            // no body.
            var path = "/v1/publication/objects/value";
            
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            var localVarHttpContentTypes = new String[] { };
            String localVarHttpContentType = this.Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // add query parameter, if any
            if (structureElementName != null) queryParams.Add(new KeyValuePair<string, string>("structureElementName", Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
            // Given the guards above, the null tests on structureElementName and attributeName
            // always pass, so both keys are always present. An empty string is not rejected and is
            // sent as is.
            if (attributeName != null) queryParams.Add(new KeyValuePair<string, string>("attributeName", Configuration.ApiClient.ParameterToString(attributeName))); // query parameter
            // publicationId is optional yet always appended. When omitted, Guid.Empty is formatted
            // and sent rather than the key being left out.
            queryParams.Add(new KeyValuePair<string, string>("publicationId", Configuration.ApiClient.ParameterToString(publicationId))); // query parameter

            var localVarHttpHeaderAccepts = new[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            /* HTTP request */
            RestResponse restResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
            Method.Get, queryParams, postBody, headerParams, formParams, fileParams, 
            pathParams, localVarHttpContentType);

            // The factory is told GetPublicationObjectsValue, singular, which distinguishes it
            // from the plural POST lookup below.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationObjectsValue", restResponse);
                if (exception != null) throw exception;
            }
            // Deserialization yields a list of DataPoolObjectValue, the same payload type as
            // GetPublicationObjectsValues.
            var result = (ApiMessageEnvelope<List<DataPoolObjectValue>>) this.Configuration.ApiClient.Deserialize(restResponse, typeof(ApiMessageEnvelope<List<DataPoolObjectValue>>));
            return new ApiResponse<List<DataPoolObjectValue>>
            (
                statusCode: restResponse.StatusCode,
                headers: restResponse.Headers.ToHeaderDictionary(),
                data: result.Data,
                nextPage: result.NextPage,
                maxDataCount: result.MaxDataCount
            )
            {
                Message = result.Message
            };
        }

        /// <summary>
        /// Service to query attribute values by a collection of object identifiers
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementName"></param>
        /// <param name="attributeNames"></param>
        /// <param name="objectGuids"></param>
        /// <returns></returns>
        public ApiResponse<List<DataPoolObjectValue>> GetPublicationObjectsValues (string structureElementName, string attributeNames, List<Guid> objectGuids)
        {
            // verify the required parameter 'structureElementName' is set
            if (structureElementName == null)
                throw new ApiException(400, "Missing required parameter 'structureElementName' when calling GetPublicationObjectsValues");
            // verify the required parameter 'attributeNames' is set
            if (attributeNames == null)
                throw new ApiException(400, "Missing required parameter 'attributeNames' when calling GetPublicationObjectsValues");
            // verify the required parameter 'objectGuids' is set
            if (objectGuids == null)
                throw new ApiException(400, "Missing required parameter 'objectGuids' when calling GetPublicationObjectsValues");
            
            // The path differs from GetPublicationObjectsValue only by its trailing s.
            // DeletePublicationObjectValues uses this same path with DELETE.
            var path = "/v1/publication/objects/values";
            
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // Despite the Get prefix, this call is a POST: the names go in the query and the
            // identifiers in the body.
            Object postBody = null;

            var localVarHttpContentTypes = new String[] { };
            String localVarHttpContentType = this.Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // add query parameter, if any
            if (structureElementName != null) queryParams.Add(new KeyValuePair<string, string>("structureElementName", Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
            // attributeNames is one string and is neither split nor joined here; whatever the
            // caller passes becomes a single query value.
            if (attributeNames != null) queryParams.Add(new KeyValuePair<string, string>("attributeNames", Configuration.ApiClient.ParameterToString(attributeNames))); // query parameter

            var localVarHttpHeaderAccepts = new[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // The Guid list becomes the request body, so the identifiers never appear in the URL.
            // An empty list is still posted.
            if (objectGuids != null) postBody = Configuration.ApiClient.Serialize(objectGuids); // http body (model) parameter

            // make the HTTP request
            RestResponse restResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, localVarHttpContentType);

            // The factory receives the name GetPublicationObjectsValues even though the request is
            // a POST.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetPublicationObjectsValues", restResponse);
                if (exception != null) throw exception;
            }

            // The reply has the same List<DataPoolObjectValue> payload as the query-string lookup
            // above.
            var result = (ApiMessageEnvelope<List<DataPoolObjectValue>>) this.Configuration.ApiClient.Deserialize(restResponse, typeof(ApiMessageEnvelope<List<DataPoolObjectValue>>));
            return new ApiResponse<List<DataPoolObjectValue>>
            (
                statusCode: restResponse.StatusCode,
                headers: restResponse.Headers.ToHeaderDictionary(),
                data: result.Data,
                nextPage: result.NextPage,
                maxDataCount: result.MaxDataCount
            )
            {
                Message = result.Message
            };
        }

        /// <summary>
        /// Deletes an object by identifier.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dataPoolObjectValueReferences"></param>
        /// <returns></returns>
        public ApiResponse<Statistic> DeletePublicationObjectValues (List<ObjectValueReference> dataPoolObjectValueReferences)
        {
            // verify the required parameter 'dataPoolObjectValueReferences' is set
            if (dataPoolObjectValueReferences == null)
                throw new ApiException(400, "Missing required parameter 'dataPoolObjectValueReferences' when calling DeletePublicationObjectValues");
            
            // Shares its path with GetPublicationObjectsValues, and Method.Delete below is what
            // distinguishes the two requests.
            var path = "/v1/publication/objects/values";
            
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // Only headerParams and, further down, postBody are filled; query, form and file
            // collections go out empty.
            Object postBody = null;

            var localVarHttpContentTypes = new String[] { };
            String localVarHttpContentType = this.Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            var localVarHttpHeaderAccepts = new[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // The references travel as the body of the DELETE, and nothing is put in the path or
            // query to identify them. An empty list is still serialized and sent.
            if (dataPoolObjectValueReferences != null) postBody = Configuration.ApiClient.Serialize(dataPoolObjectValueReferences); // http body (model) parameter

            // make the HTTP request
            RestResponse restResponse = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, localVarHttpContentType);

            // The factory receives DeletePublicationObjectValues as the operation name.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeletePublicationObjectValues", restResponse);
                if (exception != null) throw exception;
            }

            // The outcome is reported as a Statistic, like the two POST calls that create data.
            var result = (ApiMessageEnvelope<Statistic>) this.Configuration.ApiClient.Deserialize(restResponse, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>
            (
                statusCode: restResponse.StatusCode,
                headers: restResponse.Headers.ToHeaderDictionary(),
                data: result.Data,
                nextPage: result.NextPage,
                maxDataCount: result.MaxDataCount
            )
            {
                Message = result.Message
            };
        }

        /// <summary>
        /// Service to query objects by object properties such as attributes, objects value state, quality and objects category.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="filterObjectNodes"></param>
        /// <param name="applyNumberFormats"> (optional)</param>
        /// <param name="applyNumberFormatLanguageId"> (optional)</param>
        /// <returns></returns>
        public ApiResponse<List<DataObject>> SearchPublicationObjects (List<ObjectNode> filterObjectNodes, bool? applyNumberFormats = null, int? applyNumberFormatLanguageId = null)
        {
            // verify the required parameter 'filterObjectNodes' is set
            if (filterObjectNodes == null)
                throw new ApiException(400, "Missing required parameter 'filterObjectNodes' when calling SearchPublicationObjects");
            
            // Same path as GetPublicationObjectInfos. This call is a POST carrying filter nodes,
            // while that one is a GET with query values only.
            var path = "/v1/publication/objects";
            
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            var localVarHttpContentTypes = new String[] { };
            String localVarHttpContentType = this.Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // add query parameter, if any
            if (applyNumberFormats != null) queryParams.Add(new KeyValuePair<string, string>("applyNumberFormats", Configuration.ApiClient.ParameterToString(applyNumberFormats))); // query parameter
            // Both formatting options are independent: each key is sent only when its value is
            // non-null. applyNumberFormatLanguageId therefore goes out even when
            // applyNumberFormats is null.
            if (applyNumberFormatLanguageId != null) queryParams.Add(new KeyValuePair<string, string>("applyNumberFormatLanguageId", Configuration.ApiClient.ParameterToString(applyNumberFormatLanguageId))); // query parameter

            var localVarHttpHeaderAccepts = new[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            // The filter nodes become the POST body, and an empty filter list is still sent.
            if (filterObjectNodes != null) postBody = Configuration.ApiClient.Serialize(filterObjectNodes); // http body (model) parameter

            // make the HTTP request
            RestResponse restResponse = (RestResponse) Configuration.ApiClient.CallApi(path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, 
                pathParams, localVarHttpContentType);

            if (ExceptionFactory != null)
            {
                // The factory receives SearchPublicationObjects as the operation name.
                Exception exception = ExceptionFactory("SearchPublicationObjects", restResponse);
                if (exception != null) throw exception;
            }

            // Results come back as DataObject items, a different model from the ObjectNode items
            // returned by the GET on this same path.
            var result = (ApiMessageEnvelope<List<DataObject>>) this.Configuration.ApiClient.Deserialize(restResponse, typeof(ApiMessageEnvelope<List<DataObject>>));
            return new ApiResponse<List<DataObject>>
            (
                statusCode: restResponse.StatusCode,
                headers: restResponse.Headers.ToHeaderDictionary(),
                data: result.Data,
                nextPage: result.NextPage,
                maxDataCount: result.MaxDataCount
            )
            {
                Message = result.Message
            };
        }

        /// <summary>
        /// Usually used for metadata synchronization between external information systems and PIM. Services to query object raw data.
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fromDate"> (optional)</param>
        /// <param name="publicationId"> (optional)</param>
        /// <param name="withAssetDateCheck"> (optional)</param>
        /// <returns></returns>
        public ApiResponse<List<ObjectNode>> GetPublicationObjectInfos (string fromDate = "", Guid publicationId = default(Guid), bool? withAssetDateCheck = null)
        {
            // No argument is required, so there is no guard; every parameter has a default.
            var path = "/v1/publication/objects";
            
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // This GET passes postBody to CallApi as null and sends everything in the query.
            Object postBody = null;

            var localVarHttpContentTypes = new String[] { };
            String localVarHttpContentType = this.Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // add query parameter, if any
            if (fromDate != null) queryParams.Add(new KeyValuePair<string, string>("fromDate", Configuration.ApiClient.ParameterToString(fromDate))); // query parameter
            // fromDate defaults to an empty string, not null, so its key is added whenever the
            // caller does not explicitly pass null. publicationId is appended unconditionally, as
            // Guid.Empty when omitted.
            queryParams.Add(new KeyValuePair<string, string>("publicationId", Configuration.ApiClient.ParameterToString(publicationId))); // query parameter
            // withAssetDateCheck is the only parameter that a call with all defaults leaves out of
            // the query.
            if (withAssetDateCheck != null) queryParams.Add(new KeyValuePair<string, string>("withAssetDateCheck", Configuration.ApiClient.ParameterToString(withAssetDateCheck))); // query parameter

            var localVarHttpHeaderAccepts = new[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = this.Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                headerParams.Add("Accept", localVarHttpHeaderAccept);

            /* HTTP request */
            RestResponse restResponse = (RestResponse)Configuration.ApiClient.CallApi(path,
            Method.Get, queryParams, postBody, headerParams, formParams, fileParams, 
            pathParams, localVarHttpContentType);

            if (ExceptionFactory != null)
            {
                // The factory receives GetPublicationObjectInfos as the operation name.
                Exception exception = ExceptionFactory("GetPublicationObjectInfos", restResponse);
                if (exception != null) throw exception;
            }
            // fromDate went out as a raw string; this method neither parses nor checks a date
            // format before sending it.
            var result = (ApiMessageEnvelope<List<ObjectNode>>) this.Configuration.ApiClient.Deserialize(restResponse, typeof(ApiMessageEnvelope<List<ObjectNode>>));
            // A single page of ObjectNode items is returned along with NextPage and MaxDataCount;
            // no further pages are requested here.
            return new ApiResponse<List<ObjectNode>>
            (
                statusCode: restResponse.StatusCode,
                headers: restResponse.Headers.ToHeaderDictionary(),
                data: result.Data,
                nextPage: result.NextPage,
                maxDataCount: result.MaxDataCount
            )
            {
                Message = result.Message
            };
        }
    }
}
