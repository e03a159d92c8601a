/*
 * Sends asynchronous HTTP calls for digital asset import and masterdata objects through
 * Configuration.ApiClient and unwraps each JSON reply. Every method follows the same sequence. It
 * rejects missing required arguments with an ApiException carrying 400 before any request is made,
 * then builds the path, copies the default headers, adds an Accept header, serializes any body and
 * appends the optional query pairs. It then awaits CallApiAsync with the caller's cancellation
 * token. The raw RestResponse goes first to ExceptionFactory, when one is set, and is only then
 * deserialized into an ApiMessageEnvelope. The envelope's Data, NextPage, MaxDataCount and Message
 * are copied into the returned ApiResponse. The methods share only Configuration and
 * ExceptionFactory, so they need no particular call order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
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
        /// Import data
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="digitalassetId">ID of the digital asset to import.</param>
        /// <param name="digitalAssets"></param>
        /// <param name="languageId">ID of the language with which the data should be enriched. (optional)</param>
        /// <returns>Task of Statistic</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostImportDigitalAssetsAsync (Guid digitalassetId, List<DigitalAssetImport> digitalAssets, int? languageId = null, System.Threading.CancellationToken cancellationToken = default)
        {
            
    
            // verify the required parameter 'digitalassetId' is set
            if (digitalassetId == Guid.Empty)
                    throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'digitalassetId' when calling PostImportDigitalAssets");
            
            // verify the required parameter 'digitalAssets' is set
            if (digitalAssets == null)
                    throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'digitalAssets' when calling PostImportDigitalAssets");
            
        
            // The Guid is written in its default hyphenated form. For example,
            // 1b4e28ba-2fa1-11d2-883f-0016d3cca427 gives
            // /v1/digitalasset/1b4e28ba-2fa1-11d2-883f-0016d3cca427/import. Guid.Empty never
            // reaches this line because the check above throws first.
            var path = string.Format("/v1/digitalasset/{0}/import", digitalassetId);
   
            // The ID is already inside the path, so no placeholders are left to fill and this map
            // stays empty. CallApiAsync still needs it as a positional argument.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // Copying DefaultHeader into a new dictionary lets this call add Accept without
            // changing the shared defaults used by other calls. If the defaults already hold an
            // Accept key, the Add below throws ArgumentException.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            // The form and file maps stay empty; the payload travels as the serialized body
            // instead.
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            // Stays null until the asset list is serialized below, and that null is what
            // CallApiAsync would receive if no body were set.
            Object postBody = null;

            
            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            // The list is empty, so the Content-Type choice rests entirely on
            // SelectHeaderContentType, and its result is passed straight to CallApiAsync.
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            
            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            	// The selector picks from the single JSON entry above.
            	String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            // Only a non-null choice becomes a header, so the request goes out without Accept
            // whenever the selector returns null.
            if (accept != null)
                headerParams.Add("Accept", accept);

            // Null was already rejected above, so the list is serialized here. An empty list is
            // not rejected and is sent as an empty collection.
            if (digitalAssets != null) {
                 postBody = Configuration.ApiClient.Serialize(digitalAssets); // http body (model) parameter
            }
           
        
            // languageId is optional. Null adds no query pair, while a value such as 5 adds one
            // pair named languageId holding ParameterToString(5).
            if (languageId != null) queryParams.Add(new KeyValuePair<string, string>("languageId", Configuration.ApiClient.ParameterToString(languageId))); // query parameter
        

             
            // make the HTTP request
            
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType, cancellationToken);

            

            // ExceptionFactory sees the raw response before any deserialization, so a factory that
            // reports error statuses stops the method here. With no factory set, every response,
            // whatever its status code, goes on to be deserialized.
            if (ExceptionFactory != null)
            {
                // The string names the operation to the factory. A null result means the response
                // is accepted and processing continues.
                Exception exception = ExceptionFactory("PostImportDigitalAssets", response);
                // A non-null exception is thrown as returned, so callers see the factory's
                // exception type rather than one built here.
                if (exception != null) throw exception;
            }

            // Deserialize is given the envelope type explicitly, and the cast depends on it
            // returning an object of exactly that type; a different object makes the cast throw
            // InvalidCastException.
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            
            // The status code and headers come from the HTTP response, while the payload,
            // NextPage, MaxDataCount and Message come from the envelope, so the caller gets
            // transport and payload details in one object.
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (Statistic) envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message};
        }

        /// <summary>
        /// Masterdata schema
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        
        /// <returns>Task of Masterdata</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Masterdata>> GetMasterdataAsync (System.Threading.CancellationToken cancellationToken = default)
        {
            
            
            // A fixed path with no parameters. This is the only call here that has no arguments to
            // send, just headers.
            var path = "/v1/masterdata";
   
            // Every parameter map is created even though all of them stay empty, because
            // CallApiAsync takes them positionally.
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // A per-call copy, so the Accept header added below does not leak into
            // Configuration.DefaultHeader.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            
            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            
            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            	// Picks from the single JSON entry, the same as every other call here.
            	String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

           
        

             
            // make the HTTP request
            
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType, cancellationToken);

            

            // Error responses become exceptions here only if a factory is configured; otherwise
            // the body is deserialized regardless of status.
            if (ExceptionFactory != null)
            {
                // The operation name lets a shared factory tell this call apart from the others.
                Exception exception = ExceptionFactory("GetMasterdata", response);
                if (exception != null) throw exception;
            }

            // The schema arrives inside the same envelope shape as the other replies, and its Data
            // is cast to Masterdata below.
            var envelope = (ApiMessageEnvelope<Masterdata>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Masterdata>));
            
            // NextPage and MaxDataCount are copied as in every call, even though this request
            // sends no paging input.
            return new ApiResponse<Masterdata>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (Masterdata) envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message};

        }


        /// <summary>
        /// Get the {Element} of one {Attribute}
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementName">Internal name of the object.</param>
        /// <param name="attributeName">Internal name of the attribute.</param>
        /// <returns>Task of List&lt;DataPoolObjectValue&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<DataPoolObjectValue>>> GetMasterdataObjectsValueAsync (string structureElementName, string attributeName, System.Threading.CancellationToken cancellationToken = default)
        {
            
    
            // verify the required parameter 'structureElementName' is set
            if (structureElementName == null)
                    throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementName' when calling GetMasterdataObjectsValue");
            
            // verify the required parameter 'attributeName' is set
            if (attributeName == null)
                    throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'attributeName' when calling GetMasterdataObjectsValue");
            
        
            // Both names travel as query parameters rather than in the path, so the path is a
            // fixed string.
            var path = "/v1/masterdata/objects/value";
   
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // A per-call copy of the defaults; the Accept key added below must not already be
            // present, or Add throws.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            
            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            
            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            	// As in the other calls, the Accept header is added only when the selector returns
            	// a value.
            	String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

           
        
            // Only null was rejected above, so an empty name still passes and is sent as an empty
            // query value. This pair is added before attributeName, which fixes their order in the
            // query list.
            if (structureElementName != null) queryParams.Add(new KeyValuePair<string, string>("structureElementName", Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
        
            // For example, structureElementName Article and attributeName Color give the pairs
            // (structureElementName, Article) and then (attributeName, Color), each value passed
            // through ParameterToString.
            if (attributeName != null) queryParams.Add(new KeyValuePair<string, string>("attributeName", Configuration.ApiClient.ParameterToString(attributeName))); // query parameter
        

             
            // make the HTTP request
            
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType, cancellationToken);

            

            // With no factory, a failed lookup still reaches Deserialize below.
            if (ExceptionFactory != null)
            {
                // The name passed here matches the method, so the factory can tell the
                // single-value lookup apart from the multi-value one.
                Exception exception = ExceptionFactory("GetMasterdataObjectsValue", response);
                if (exception != null) throw exception;
            }

            // The reply carries a list of values, which the cast below takes out of the envelope's
            // Data.
            var envelope = (ApiMessageEnvelope<List<DataPoolObjectValue>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataPoolObjectValue>>));
            
            // The list is handed back as deserialized; nothing here filters or reorders it.
            return new ApiResponse<List<DataPoolObjectValue>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<DataPoolObjectValue>) envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message};

        }

        /// <summary>
        /// Gets the {element} of {attribute}
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementName">Internal name of the object.</param>
        /// <param name="attributeNames">Commaseparated list of internal names of the attributes.</param>
        /// <param name="objectGuids">List of object GUIDs to get {attributes} of.</param>
        /// <returns>Task of List&lt;DataPoolObjectValue&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<DataPoolObjectValue>>> GetMasterdataObjectsValuesAsync (string structureElementName, string attributeNames, List<Guid> objectGuids, System.Threading.CancellationToken cancellationToken = default)
        {
            
    
            // verify the required parameter 'structureElementName' is set
            if (structureElementName == null)
                    throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementName' when calling GetMasterdataObjectsValues");
            
            // verify the required parameter 'attributeNames' is set
            if (attributeNames == null)
                    throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'attributeNames' when calling GetMasterdataObjectsValues");
            
            // verify the required parameter 'objectGuids' is set
            if (objectGuids == null)
                    throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objectGuids' when calling GetMasterdataObjectsValues");
            
        
            // Shares its path with DeleteMasterdataObjectValuesAsync; only the HTTP method tells
            // them apart, POST here and DELETE there.
            var path = "/v1/masterdata/objects/values";
   
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // The defaults are copied so the Accept header below stays local to this request.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            
            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            
            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            	// Content negotiation matches the other calls: JSON is the only Accept candidate.
            	String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // Null was rejected earlier, so the GUID list is always serialized into the request
            // body rather than the query. An empty list is still sent.
            if (objectGuids != null) {
                 postBody = Configuration.ApiClient.Serialize(objectGuids); // http body (model) parameter
            }
           
        
            // The element name and attribute list go into the query, while the GUIDs stay in the
            // body, so one POST carries both.
            if (structureElementName != null) queryParams.Add(new KeyValuePair<string, string>("structureElementName", Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
        
            // attributeNames is sent as one value exactly as given, with no splitting. Name,Color
            // becomes a single attributeNames pair, not two.
            if (attributeNames != null) queryParams.Add(new KeyValuePair<string, string>("attributeNames", Configuration.ApiClient.ParameterToString(attributeNames))); // query parameter
        

             
            // make the HTTP request
            
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType, cancellationToken);

            

            // The factory check comes before Deserialize, so a configured factory can stop the
            // call before the body is parsed.
            if (ExceptionFactory != null)
            {
                // The name passed here matches the method, so the factory can tell the POST lookup
                // apart from the GET lookup.
                Exception exception = ExceptionFactory("GetMasterdataObjectsValues", response);
                if (exception != null) throw exception;
            }

            // Same envelope type as the single-attribute lookup, so both calls return values in
            // the same shape.
            var envelope = (ApiMessageEnvelope<List<DataPoolObjectValue>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataPoolObjectValue>>));
            
            // The envelope's paging fields are passed through unchanged alongside the value list.
            return new ApiResponse<List<DataPoolObjectValue>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<DataPoolObjectValue>) envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message};

        }

        /// <summary>
        /// Delete object values
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dataPoolObjectValueReferences"></param>
        /// <returns>Task of Statistic</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> DeleteMasterdataObjectValuesAsync (List<ObjectValueReference> dataPoolObjectValueReferences, System.Threading.CancellationToken cancellationToken = default)
        {
            
            
            // verify the required parameter 'dataPoolObjectValueReferences' is set
            if (dataPoolObjectValueReferences == null)
                    throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'dataPoolObjectValueReferences' when calling DeleteMasterdataObjectValues");
            
        
            // Same path as the multi-value lookup; the DELETE method below is what makes this call
            // remove values.
            var path = "/v1/masterdata/objects/values";
   
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // A per-call copy of the default headers, kept separate from
            // Configuration.DefaultHeader.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            
            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            
            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            	// JSON is the only Accept candidate for the result statistics.
            	String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // The references to delete travel in the body of a DELETE request. Null was rejected
            // earlier, while an empty list is sent unchanged.
            if (dataPoolObjectValueReferences != null) {
                 postBody = Configuration.ApiClient.Serialize(dataPoolObjectValueReferences); // http body (model) parameter
            }
           
        

             
            // make the HTTP request
            
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType, cancellationToken);

            

            // With a factory set, a rejected delete surfaces as its exception before any result is
            // read.
            if (ExceptionFactory != null)
            {
                // The operation name tells the factory that a delete request produced this
                // response.
                Exception exception = ExceptionFactory("DeleteMasterdataObjectValues", response);
                if (exception != null) throw exception;
            }

            // The reply is a Statistic, the same result type as the import call.
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            
            // The result statistics, status and envelope message are returned together.
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (Statistic) envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message};
        }

        /// <summary>
        /// Search for object data
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="filterObjectNodes"></param>
        /// <returns>Task of List&lt;DataObject&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<DataObject>>> SearchMasterdataObjectsAsync (List<ObjectNode> filterObjectNodes, System.Threading.CancellationToken cancellationToken = default)
        {
            
            
            // verify the required parameter 'filterObjectNodes' is set
            if (filterObjectNodes == null)
                    throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'filterObjectNodes' when calling SearchMasterdataObjects");
            
        
            // Same path as GetMasterdataObjectInfosAsync. This call uses POST with a filter body,
            // while that one uses GET with a query.
            var path = "/v1/masterdata/objects";
   
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // The defaults are copied so the Accept header below stays local to this search.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            
            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            
            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            	// As elsewhere, the Accept header is added only when the selector returns a value.
            	String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

            // The filter nodes become the request body. No query parameters are added for this
            // call, so queryParams reaches CallApiAsync empty.
            if (filterObjectNodes != null) {
                 postBody = Configuration.ApiClient.Serialize(filterObjectNodes); // http body (model) parameter
            }
           
        

             
            // make the HTTP request
            
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType, cancellationToken);

            

            // Error handling is delegated entirely to the factory; nothing here inspects the
            // status code.
            if (ExceptionFactory != null)
            {
                // The operation name identifies the search to the factory.
                Exception exception = ExceptionFactory("SearchMasterdataObjects", response);
                if (exception != null) throw exception;
            }

            // Search results come back as DataObject items, the same type that
            // GetMasterdataObjectsAsync returns.
            var envelope = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataObject>>));
            
            // NextPage and MaxDataCount from the envelope are handed back with the results.
            return new ApiResponse<List<DataObject>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<DataObject>) envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message};
        }

        /// <summary>
        /// Lists infos about all changed object values
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fromDate">Gets values changed from this date (optional, default to &quot;&quot;)</param>
        /// <returns>Task of List&lt;ObjectNode&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<ObjectNode>>> GetMasterdataObjectInfosAsync (string fromDate = "", System.Threading.CancellationToken cancellationToken = default)
        {
            
            
            // A GET on the same path the search call uses with POST.
            var path = "/v1/masterdata/objects";
   
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // A per-call copy of the default headers.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            
            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            
            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            	// Only a non-null choice is added as the Accept header.
            	String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

           
        
            // fromDate defaults to an empty string, which is not null, so this pair is added on
            // every call unless the caller passes null explicitly. The text is passed to
            // ParameterToString as given; no date parsing happens here.
            if (fromDate != null) queryParams.Add(new KeyValuePair<string, string>("fromDate", Configuration.ApiClient.ParameterToString(fromDate))); // query parameter
        

             
            // make the HTTP request
            
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType, cancellationToken);

            

            // With no factory set, responses of any status are deserialized below.
            if (ExceptionFactory != null)
            {
                // The operation name identifies this listing call to the factory.
                Exception exception = ExceptionFactory("GetMasterdataObjectInfos", response);
                if (exception != null) throw exception;
            }

            // The reply is a list of ObjectNode items, the same type that
            // SearchMasterdataObjectsAsync accepts as its filter.
            var envelope = (ApiMessageEnvelope<List<ObjectNode>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<ObjectNode>>));
            
            // Status, headers, node list, paging fields and message are combined into one
            // response.
            return new ApiResponse<List<ObjectNode>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<ObjectNode>) envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message};

        }

        /// <summary>
        /// Get objectlist of one masterdata elemnt type
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="masterdataId">ID of the structure element to get the list of objects</param>
        /// <param name="nextPageOffset">Value for which to get the next page/page of values. (optional)</param>
        /// <returns>Task of List&lt;DataObject&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<DataObject>>> GetMasterdataObjectsAsync (Guid masterdataId, int? nextPageOffset = null, System.Threading.CancellationToken cancellationToken = default)
        {
            
    
            // verify the required parameter 'masterdataId' is set
            if (masterdataId == Guid.Empty)
                    throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'masterdataId' when calling GetMasterdataObjects");
            
        
            // Guid.Empty was rejected above, so the path always carries a non-empty ID in
            // hyphenated form, giving /v1/masterdata/<id>/objects.
            var path = string.Format("/v1/masterdata/{0}/objects", masterdataId);
   
            var pathParams = new Dictionary<string, string>();
            var queryParams = new List<KeyValuePair<string, string>>();
            // Copied per call so the Accept header added below stays out of the shared defaults.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            
            // to determine the Content-Type header
            String[] contentTypes = new String[] {
            };
            String contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);
            
            // to determine the Accept header
            String[] accepts = new String[] {
                    "application/json"
            };
            	// JSON is the only Accept candidate, as in the other calls.
            	String accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
            if (accept != null)
                headerParams.Add("Accept", accept);

           
        
            // nextPageOffset is optional. Null sends no offset pair, while a value such as 100
            // adds one pair named nextPageOffset holding ParameterToString(100).
            if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter
        

             
            // make the HTTP request
            
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, contentType, cancellationToken);

            

            // The factory, when present, decides whether this response is an error before any
            // parsing.
            if (ExceptionFactory != null)
            {
                // The operation name tells the factory that the object listing produced this
                // response.
                Exception exception = ExceptionFactory("GetMasterdataObjects", response);
                if (exception != null) throw exception;
            }

            // The envelope carries the object list in Data, plus the paging fields that are passed
            // on below.
            var envelope = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataObject>>));
            
            // NextPage and MaxDataCount are returned next to the objects, so the caller receives
            // the envelope's paging fields with each page.
            return new ApiResponse<List<DataObject>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<DataObject>) envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message};
        }

    }
}
