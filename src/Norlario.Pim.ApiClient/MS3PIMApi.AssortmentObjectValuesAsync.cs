using System.Collections.Generic;
using System.Linq;
using System;
using RestSharp;
using Norlario.Pim.ApiClient.Model;
using Norlario.Pim.ApiClient.Common;

namespace Norlario.Pim.ApiClient
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MS3PIMApi 
    {
    
        /// <summary>
        /// GetAssortmentAttributeSetDefGroupsAsync
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">This parameter is optional. If a structure element ID is provided, the result contains all attribute sets and all attribute groups that can be assigned to all litas of the aggregated structure element. Thus, the structure element ID does not have to match the content of the sslDataPoolObjectNodeAttributeSets. (optional)</param>
        /// <param name="nextPageOffset">(optional)</param>
        /// <returns>Task of ApiResponse (List<AttributeSetDefGroups>)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.AttributeSetDefGroups>>> GetAssortmentAttributeSetDefGroupsAsync(Guid structureElementId = default, int? nextPageOffset = null, System.Threading.CancellationToken cancellationToken = default)
        {
    
            // Same path as PostAssortmentAttributeSetDefGroupsAsync; only the HTTP method tells
            // the two calls apart. Pages are read by calling again with the previous response's
            // NextPage until it comes back null.
            var path = "/v1/assortment/attributesetdefgroups";
            // Stays empty because this path has no placeholders.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // A copy, so adding Accept below leaves Configuration.DefaultHeader unchanged. The
            // copy compares keys case-sensitively, and Add throws if the defaults already hold a
            // key spelled "Accept".
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // No content types are listed because this request has no body.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };

            // When this is null, no Accept header is added and only the default headers go out.
            var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

    
            // Sent on every call, even when the caller leaves the Guid at its default. Only
            // nextPageOffset is left out when null.
            queryParams.Add(new KeyValuePair<String, String>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
            // Null asks for the first page. After that, pass ApiResponse.NextPage from the
            // previous page.
            if (nextPageOffset != null)
                queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter
    
            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, RestSharp.Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            
            Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.AttributeSetDefGroups>> apiResponse;
            // The factory sees the raw response before it is read as an envelope. With no factory,
            // or a factory that returns null, every status code goes on to deserialization.
            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("GetAssortmentAttributeSetDefGroups", response);
                if (exception != null) throw exception;
            }
            
            // The result is dereferenced below without a check, so Deserialize has to return an
            // envelope for every response that gets past the factory.
            apiResponse = (Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.AttributeSetDefGroups>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.AttributeSetDefGroups>>));

            // Unwraps the envelope: Data, NextPage and MaxDataCount become constructor arguments
            // and Message is set afterwards. A header sent more than once arrives as one value
            // joined with ", ".
            return new Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.AttributeSetDefGroups>>(response.StatusCode, response.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message };
            
        }

    
        /// <summary>
        /// PostAssortmentAttributeSetDefGroupsAsync
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributeSetDefGroups">Lists the new relationships between the supplied attribute sets and assortment attribute groups.</param>
        /// <returns>Task of ApiResponse (Statistic)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostAssortmentAttributeSetDefGroupsAsync(List<Norlario.Pim.ApiClient.Model.AttributeSetDefGroups> attributeSetDefGroups, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'attributeSetDefGroups' is set
            if (attributeSetDefGroups == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'attributeSetDefGroups' when calling PostAssortmentAttributeSetDefGroups");
    
            // Same path as the GET above. This call sends the list as the request body instead of
            // using query parameters.
            var path = "/v1/assortment/attributesetdefgroups";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };

            var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            if (attributeSetDefGroups != null)
            {
                // The whole list goes into one body. An empty list passes the null check and is
                // still sent.
                postBody = Configuration.ApiClient.Serialize(attributeSetDefGroups); // http body (model) parameter
            }
    
            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, RestSharp.Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            
            Common.ApiMessageEnvelope<Statistic> apiResponse;
            if (ExceptionFactory != null)
            {
                // The name passed drops the Async suffix, matching the text of the
                // missing-parameter message above.
                var exception = ExceptionFactory("PostAssortmentAttributeSetDefGroups", response);
                if (exception != null) throw exception;
            }
            
            apiResponse = (Common.ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<Statistic>));

            // Same unwrapping as the list calls. NextPage and MaxDataCount are passed on exactly
            // as the server sent them.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message };
            
        }

    
        /// <summary>
        /// GetAssortmentObjectsByStructureElementAsync
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="assortmentId">The assortment ID.</param>
        /// <param name="structureElementId">The structure element GUID.</param>
        /// <param name="keys">Keys of the attribute sets in a comma separated list.Because JSON does not allow the property type, objects can have qualified keys using   the dot separator as a convention.<ref name=&#x27;data_object&#x27;><p>example: person.contact.email</p></ref></param>
        /// <param name="nextPageOffset">(optional)</param>
        /// <returns>Task of ApiResponse (List<DataObject>)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.DataObject>>> GetAssortmentObjectsByStructureElementAsync(Guid assortmentId, Guid structureElementId, string keys = "", int? nextPageOffset = null, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'assortmentId' is set
            if (assortmentId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'assortmentId' when calling GetAssortmentObjectsByStructureElement");

            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementId' when calling GetAssortmentObjectsByStructureElement");
    
            // Both GUIDs go into the path in the default "D" format, 32 hex digits grouped
            // 8-4-4-4-12 with hyphens, so pathParams stays empty. A default Guid for either one
            // was rejected above.
            var path = string.Format("/v1/assortment/{0}/structureelement/{1}/objects", assortmentId, structureElementId);
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };

            var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

    
            // keys defaults to an empty string, which is still sent as an empty keys value. Only
            // null leaves the parameter out.
            if (keys != null) queryParams.Add(new KeyValuePair<String, String>("keys", Configuration.ApiClient.ParameterToString(keys))); // query parameter
            // Null asks for the first page. Pass the previous response's NextPage to get the next
            // one.
            if (nextPageOffset != null)
                queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter
    
            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, RestSharp.Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            
            Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataObject>> apiResponse;
            if (ExceptionFactory != null)
            {
                // The name drops the Async suffix, like the other calls in this class.
                var exception = ExceptionFactory("GetAssortmentObjectsByStructureElement", response);
                if (exception != null) throw exception;
            }
            
            apiResponse = (Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataObject>>));

            // MaxDataCount counts everything the server holds for the request, not just the
            // objects on this page.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.DataObject>>(response.StatusCode, response.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message };
            
        }

    
        /// <summary>
        /// GetAssortmentObjectsValueAsync
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementName">The name of the structure element for which the objects are to be retrieved.</param>
        /// <param name="attributeName">The name of the attribute whose values are to be retrieved.For localized information, the attribute name may have a language code suffix separated by an underscore. If there is no suffix, the default language of the assortment is used.<ref name=&#x27;attribute&#x27;><p>example: mya.ordernumber_en_US</ p></ ref></param>
        /// <returns>Task of ApiResponse (List<DataPoolObjectValue>)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.DataPoolObjectValue>>> GetAssortmentObjectsValueAsync(string structureElementName, string attributeName, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'structureElementName' is set
            if (structureElementName == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementName' when calling GetAssortmentObjectsValue");

            // verify the required parameter 'attributeName' is set
            if (attributeName == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'attributeName' when calling GetAssortmentObjectsValue");
    
            // Counterpart of GetAssortmentObjectsValuesAsync for a single attribute name and no
            // GUID list, sent with GET on the singular path.
            var path = "/v1/assortment/objects/value";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };

            var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

    
            // The name goes into the query string unchanged. A language suffix, if any, is part of
            // the string the caller passes.
            if (structureElementName != null) queryParams.Add(new KeyValuePair<String, String>("structureElementName", Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
            if (attributeName != null) queryParams.Add(new KeyValuePair<String, String>("attributeName", Configuration.ApiClient.ParameterToString(attributeName))); // query parameter
    
            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, RestSharp.Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            
            Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataPoolObjectValue>> apiResponse;
            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("GetAssortmentObjectsValue", response);
                if (exception != null) throw exception;
            }
            
            apiResponse = (Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataPoolObjectValue>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataPoolObjectValue>>));

            return new Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.DataPoolObjectValue>>(response.StatusCode, response.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message };
            
        }

    
        /// <summary>
        /// GetAssortmentObjectsValuesAsync
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementName">The name of the structure element for which the objects are to be retrieved.</param>
        /// <param name="attributeNames">The names of the attribute whose values are to be retrieved in a comma separated list.For localized information, the attribute name may have a language code suffix separated by an underscore. If there is no suffix, the default language of the assortment is used.<ref name=&#x27;attribute_list&#x27;><p>example: mya.ordernumber_en_US,mya.productname_de_DE</ p></ ref></param>
        /// <param name="objectGuids">List of object GUIDs for which the attribute values are to be returned. This list must not exceed 5000 entries.</param>
        /// <returns>Task of ApiResponse (List<DataPoolObjectValue>)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.DataPoolObjectValue>>> GetAssortmentObjectsValuesAsync(string structureElementName, string attributeNames, List<Guid> objectGuids, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'structureElementName' is set
            if (structureElementName == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementName' when calling GetAssortmentObjectsValues");

            // verify the required parameter 'attributeNames' is set
            if (attributeNames == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'attributeNames' when calling GetAssortmentObjectsValues");

            // verify the required parameter 'objectGuids' is set
            if (objectGuids == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objectGuids' when calling GetAssortmentObjectsValues");
    
            // Same path as DeleteAssortmentObjectValuesAsync. This is a read that uses POST so the
            // GUID list can travel in the body.
            var path = "/v1/assortment/objects/values";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };

            var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            if (objectGuids != null)
            {
                // The documented limit of 5000 GUIDs is not checked before sending, so a longer
                // list reaches the server as given.
                postBody = Configuration.ApiClient.Serialize(objectGuids); // http body (model) parameter
            }
    
            // The names stay in the query string while the GUIDs go in the body. attributeNames is
            // one comma-separated string and is passed through without splitting.
            if (structureElementName != null) queryParams.Add(new KeyValuePair<String, String>("structureElementName", Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
            if (attributeNames != null) queryParams.Add(new KeyValuePair<String, String>("attributeNames", Configuration.ApiClient.ParameterToString(attributeNames))); // query parameter
    
            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, RestSharp.Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            
            Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataPoolObjectValue>> apiResponse;
            if (ExceptionFactory != null)
            {
                // The name drops the Async suffix and matches the missing-parameter messages
                // above.
                var exception = ExceptionFactory("GetAssortmentObjectsValues", response);
                if (exception != null) throw exception;
            }
            
            apiResponse = (Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataPoolObjectValue>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataPoolObjectValue>>));

            return new Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.DataPoolObjectValue>>(response.StatusCode, response.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message };
            
        }

    
        /// <summary>
        /// DeleteAssortmentObjectValuesAsync
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dataPoolObjectValueReferences"></param>
        /// <returns>Task of ApiResponse (Statistic)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> DeleteAssortmentObjectValuesAsync(List<Norlario.Pim.ApiClient.Model.ObjectValueReference> dataPoolObjectValueReferences, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'dataPoolObjectValueReferences' is set
            if (dataPoolObjectValueReferences == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'dataPoolObjectValueReferences' when calling DeleteAssortmentObjectValues");
    
            // Same path as GetAssortmentObjectsValuesAsync. Here the DELETE request carries the
            // references to remove in its body.
            var path = "/v1/assortment/objects/values";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };

            var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            if (dataPoolObjectValueReferences != null)
            {
                // This request has no query parameters, so the body is the only place that names
                // what gets deleted.
                postBody = Configuration.ApiClient.Serialize(dataPoolObjectValueReferences); // http body (model) parameter
            }
    
            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, RestSharp.Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            
            Common.ApiMessageEnvelope<Statistic> apiResponse;
            if (ExceptionFactory != null)
            {
                // The name drops the Async suffix, like the other calls.
                var exception = ExceptionFactory("DeleteAssortmentObjectValues", response);
                if (exception != null) throw exception;
            }
            
            apiResponse = (Common.ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<Statistic>));

            return new Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message };
            
        }

    
        /// <summary>
        /// SearchAssortmentObjectsAsync
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="filterObjectNodes">The filter nodes that will be used as a base for the search. A must not be given, but a maximum of 5000 entries must not be exceeded.</param>
        /// <returns>Task of ApiResponse (List<DataObject>)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.DataObject>>> SearchAssortmentObjectsAsync(List<Norlario.Pim.ApiClient.Model.ObjectNode> filterObjectNodes, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'filterObjectNodes' is set
            if (filterObjectNodes == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'filterObjectNodes' when calling SearchAssortmentObjects");
    
            // Same path as GetAssortmentObjectInfosAsync. POST sends the filter nodes as the body,
            // while GET there uses only query parameters.
            var path = "/v1/assortment/objects";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };

            var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            if (filterObjectNodes != null)
            {
                // The documented limit of 5000 nodes is not checked before sending.
                postBody = Configuration.ApiClient.Serialize(filterObjectNodes); // http body (model) parameter
            }
    
            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, RestSharp.Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            
            Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataObject>> apiResponse;
            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("SearchAssortmentObjects", response);
                if (exception != null) throw exception;
            }
            
            apiResponse = (Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.DataObject>>));

            return new Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.DataObject>>(response.StatusCode, response.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message };
            
        }

    
        /// <summary>
        /// GetAssortmentObjectInfosAsync
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fromDate">The date from which the last changes are to be displayed. If no date is specified, the whole DataPool is output. The date is sent in XML format (xs:date), for example: 2011-07-29.</param>
        /// <param name="structureElementId">The structure element GUID that must not exceed a length of 20 characters. If no structure element is specified, all DataPools are returned.</param>
        /// <param name="usageTree">If this attribute value is set to true, the returned structure is output as a tree. Otherwise, the structures are displayed in a format that is used for the usage of objects within other objects. The default value is false.</param>
        /// <returns>Task of ApiResponse (List<ObjectNode>)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.ObjectNode>>> GetAssortmentObjectInfosAsync(string fromDate = "", Guid structureElementId = default, bool? usageTree = null, System.Threading.CancellationToken cancellationToken = default)
        {
    
            // No parameter is required. With the defaults, fromDate goes out empty and
            // structureElementId goes out at its default value.
            var path = "/v1/assortment/objects";
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };

            var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

    
            // The default empty string is still sent as an empty fromDate, and only null leaves it
            // out. Otherwise the value is an xs:date in year-month-day form.
            if (fromDate != null) queryParams.Add(new KeyValuePair<String, String>("fromDate", Configuration.ApiClient.ParameterToString(fromDate))); // query parameter
            // Always sent, even when left at the default Guid.
            queryParams.Add(new KeyValuePair<String, String>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
            // Null leaves usageTree out of the query entirely.
            if (usageTree != null)
                queryParams.Add(new KeyValuePair<String, String>("usageTree", Configuration.ApiClient.ParameterToString(usageTree))); // query parameter
    
            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, RestSharp.Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            
            Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.ObjectNode>> apiResponse;
            if (ExceptionFactory != null)
            {
                // The name drops the Async suffix, like the other calls.
                var exception = ExceptionFactory("GetAssortmentObjectInfos", response);
                if (exception != null) throw exception;
            }
            
            apiResponse = (Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.ObjectNode>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<List<Norlario.Pim.ApiClient.Model.ObjectNode>>));

            return new Norlario.Pim.ApiClient.Common.ApiResponse<List<Norlario.Pim.ApiClient.Model.ObjectNode>>(response.StatusCode, response.Headers.ToHeaderDictionary(), apiResponse.Data, apiResponse.NextPage, apiResponse.MaxDataCount) { Message = apiResponse.Message };
            
        }

    }
}
