/*
 * Wraps eight HTTP endpoints under /v1/digitalasset as synchronous methods of the partial
 * MS3PIMApi class, and every method runs the same fixed sequence. It first rejects missing
 * required arguments with an ApiException carrying status 400, before any request is sent. It then
 * builds the route, query list, header dictionary and optional serialized body, and passes them
 * all to Configuration.ApiClient.CallApi. The raw RestResponse is offered to ExceptionFactory, and
 * a non-null result is thrown. Otherwise the body is deserialized as an ApiMessageEnvelope, whose
 * Data, NextPage, MaxDataCount and Message are copied into the returned ApiResponse along with the
 * status code and headers.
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
        /// MS3Pim
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementName"> </param>
        /// <param name="attributeNames"> </param>
        /// <param name="objectGuids"> </param>
        /// <returns>ApiResponse of List&lt;DataPoolObjectValue&gt;</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<List<DataPoolObjectValue>> GetDigitalAssetObjectsValues (string structureElementName, string attributeNames, List<Guid> objectGuids)
        {

            // verify the required parameter 'structureElementName' is set
            if (structureElementName == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementName' when calling GetDigitalAssetObjectsValues");
            // verify the required parameter 'attributeNames' is set
            if (attributeNames == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'attributeNames' when calling GetDigitalAssetObjectsValues");
            // verify the required parameter 'objectGuids' is set
            if (objectGuids == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objectGuids' when calling GetDigitalAssetObjectsValues");

            // The route has no placeholders, so the three inputs travel as two query parameters
            // and a serialized body, and the call is a POST so the Guid list can ride in the body.
            var path = "/v1/digitalasset/objects/values";


            // Routes in this class are finished strings, so pathParams stays empty; CallApi still
            // receives it, together with the empty formParams and fileParams.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // A new dictionary is filled from Configuration.DefaultHeader, so the Accept header
            // added below goes into this request only and leaves the shared defaults untouched.
            // Dictionary.Add throws ArgumentException on a duplicate key, so a DefaultHeader that
            // already holds "Accept" makes the method throw before any request is sent.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // No request content type is listed, so httpContentType is whatever
            // SelectHeaderContentType returns for an empty array.
            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                  "application/json"
                };
            // application/json is the only type offered; when SelectHeaderAccept returns null, no
            // Accept header is added and the request goes out with the default headers only.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

             // objectGuids becomes the whole request body, so an empty list passes the null check
             // and is still posted rather than rejected.
             if (objectGuids != null) postBody = Configuration.ApiClient.Serialize(objectGuids); // http body (model) parameter
             // Each string goes through ParameterToString unchanged in meaning. attributeNames is
             // sent as one value and is not split here, and an empty string passes the null check
             // and is still added.
             if (structureElementName != null) queryParams.Add(new KeyValuePair<string, string>("structureElementName", Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
             if (attributeNames != null) queryParams.Add(new KeyValuePair<string, string>("attributeNames", Configuration.ApiClient.ParameterToString(attributeNames))); // query parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // With no ExceptionFactory set, error statuses are not checked here and the response
            // goes straight to deserialization. A factory that returns null for this response also
            // lets execution continue.
            if (ExceptionFactory != null)
            {
                // The factory receives the operation name and the raw response, and a non-null
                // exception it returns is thrown as-is, ahead of any deserialization.
                Exception exception = ExceptionFactory("GetDigitalAssetObjectsValues", response);
                if (exception != null) throw exception;
            }


            // The cast needs Deserialize to return an ApiMessageEnvelope of exactly this element
            // type, otherwise an InvalidCastException is thrown. The values are read from the
            // envelope's Data property, not from the top level of the body.
            var deserializedResponse = (ApiMessageEnvelope<List<DataPoolObjectValue>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataPoolObjectValue>>));
            // Status code and headers come from the raw response, while Data, NextPage,
            // MaxDataCount and Message come from the envelope, so paging details reach the caller
            // next to the result list.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<List<DataPoolObjectValue>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){ Message = deserializedResponse.Message};
        }
        
        /// <summary>
        /// MS3Pim
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dataPoolObjectValueReferences"> </param>
        /// <returns>ApiResponse of Statistic</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<Statistic> DeleteDigitalAssetObjectValues (List<ObjectValueReference> dataPoolObjectValueReferences)
        {

            // verify the required parameter 'dataPoolObjectValueReferences' is set
            if (dataPoolObjectValueReferences == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'dataPoolObjectValueReferences' when calling DeleteDigitalAssetObjectValues");

            // This is the same route that GetDigitalAssetObjectsValues uses. Only the Delete verb
            // and the body type tell the two calls apart.
            var path = "/v1/digitalasset/objects/values";


            // As elsewhere, pathParams, queryParams, formParams and fileParams stay empty; the
            // body is the only carrier of input for this call.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                  "application/json"
                };
            // The Accept header is chosen the same way as in the other methods, even though a
            // delete returns only a Statistic.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

             // The reference list is sent as the body of the DELETE request, because nothing in
             // the route or query names what is removed. An empty list is still sent.
             if (dataPoolObjectValueReferences != null) postBody = Configuration.ApiClient.Serialize(dataPoolObjectValueReferences); // http body (model) parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // The operation name passed below is "DeleteDigitalAssetObjectValues", so a factory
            // can treat delete failures differently from the GET on the same route.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteDigitalAssetObjectValues", response);
                if (exception != null) throw exception;
            }


            // The envelope holds a single Statistic, not the removed values. NextPage and
            // MaxDataCount are still copied, whatever they hold for this call.
            var deserializedResponse = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){ Message = deserializedResponse.Message};
        }
        
        /// <summary>
        /// MS3Pim
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="digitalassetId">Uid of the digitalasset</param>
        /// <param name="objects"> </param>
        /// <returns>ApiResponse of Statistic</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<Statistic> PostDigitalAssetObjectAttributset (Guid digitalassetId, List<DataPoolObjectAttributeset> objects)
        {

            // verify the required parameter 'digitalassetId' is set
            if (digitalassetId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'digitalassetId' when calling PostDigitalAssetObjectAttributset");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objects' when calling PostDigitalAssetObjectAttributset");

            // string.Format writes the Guid in its default hyphenated 36-character form, for
            // example /v1/digitalasset/{id}/objects/attributset with the id in place of {id}.
            // Guid.Empty never reaches here because the check above throws for default(Guid).
            var path = string.Format("/v1/digitalasset/{0}/objects/attributset", digitalassetId);


            // pathParams stays empty because the id is already inside path, so CallApi has nothing
            // left to substitute.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                  "application/json"
                };
            // Accept is negotiated for the Statistic result, not for the posted attribute sets.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

             // objects is serialized as the body; an empty list passes the null check and is
             // posted.
             if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            if (ExceptionFactory != null)
            {
                // This passes "PostDigitalAssetObjectAttributset" with the same spelling as the
                // method name, so a factory keyed on names must match it exactly.
                Exception exception = ExceptionFactory("PostDigitalAssetObjectAttributset", response);
                if (exception != null) throw exception;
            }


            // Only the Statistic envelope is read back; the posted objects are not returned.
            var deserializedResponse = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){ Message = deserializedResponse.Message};
        }
        
        /// <summary>
        /// MS3Pim
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId"> (optional)</param>
        /// <param name="nextPageOffset"> (optional)</param>
        /// <returns>ApiResponse of List&lt;AttributeSetDefGroups&gt;</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<List<AttributeSetDefGroups>> GetDigitalAssetAttributeSetDefGroups (Guid structureElementId = default(Guid), int? nextPageOffset = null)
        {
            

            // Both parameters are optional, so unlike the other methods no argument check comes
            // before building the request.
            var path = "/v1/digitalasset/attributesetdefgroups";


            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // Default headers are copied per call, as in the other methods, so concurrent calls do
            // not share this dictionary.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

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

             // structureElementId is added unconditionally, so a caller that leaves the default
             // still sends a Guid value instead of omitting the parameter.
             queryParams.Add(new KeyValuePair<string, string>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
             // nextPageOffset is left out only when null; a value of 0 is non-null and is sent,
             // for example as nextPageOffset=0.
             if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            // The factory sees the response before any paging fields are read, so a thrown
            // exception means no NextPage value reaches the caller.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetDigitalAssetAttributeSetDefGroups", response);
                if (exception != null) throw exception;
            }


            // The list type here is AttributeSetDefGroups, the same type
            // PostDigitalAssetAttributeSetDefGroups sends as its body.
            var deserializedResponse = (ApiMessageEnvelope<List<AttributeSetDefGroups>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<AttributeSetDefGroups>>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<List<AttributeSetDefGroups>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){ Message = deserializedResponse.Message};
        }
        
        /// <summary>
        /// MS3Pim
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributeSetDefGroups"> </param>
        /// <returns>ApiResponse of Statistic</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<Statistic> PostDigitalAssetAttributeSetDefGroups (List<AttributeSetDefGroups> attributeSetDefGroups)
        {

            // verify the required parameter 'attributeSetDefGroups' is set
            if (attributeSetDefGroups == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'attributeSetDefGroups' when calling PostDigitalAssetAttributeSetDefGroups");

            // This route is shared with GetDigitalAssetAttributeSetDefGroups; POST with a body
            // tells this call apart from the GET with query parameters.
            var path = "/v1/digitalasset/attributesetdefgroups";


            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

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

             // The whole groups list is serialized as one body, so an empty list passes the null
             // check and is posted.
             if (attributeSetDefGroups != null) postBody = Configuration.ApiClient.Serialize(attributeSetDefGroups); // http body (model) parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            if (ExceptionFactory != null)
            {
                // The name "PostDigitalAssetAttributeSetDefGroups" lets a factory tell this POST
                // apart from the GET on the same route.
                Exception exception = ExceptionFactory("PostDigitalAssetAttributeSetDefGroups", response);
                if (exception != null) throw exception;
            }


            // The result is a Statistic envelope rather than the posted groups.
            var deserializedResponse = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){ Message = deserializedResponse.Message};
        }
        
        /// <summary>
        /// MS3Pim
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="digitalassetId">Uid of the digitalasset</param>
        /// <param name="structureElementId"></param>
        /// <param name="keys"> (optional, default to )</param>
        /// <param name="nextPageOffset"> (optional)</param>
        /// <returns>ApiResponse of List&lt;DataObject&gt;</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<List<DataObject>> GetDigitalAssetObjectsByStructureElement (Guid digitalassetId, Guid structureElementId, string keys = "", int? nextPageOffset = null)
        {

            // verify the required parameter 'digitalassetId' is set
            if (digitalassetId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'digitalassetId' when calling GetDigitalAssetObjectsByStructureElement");
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementId' when calling GetDigitalAssetObjectsByStructureElement");

            // Both ids go into the route in argument order, yielding
            // /v1/digitalasset/{digitalassetId}/structureelement/{structureElementId}/objects.
            // Since both are Guids, swapped arguments still produce a well-formed path, and the
            // compiler cannot catch the swap.
            var path = string.Format("/v1/digitalasset/{0}/structureelement/{1}/objects", digitalassetId, structureElementId);


            // pathParams stays empty because both ids are already formatted into path.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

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

             // keys defaults to an empty string, which is not null, so the keys parameter is added
             // on every call unless the caller passes null explicitly.
             if (keys != null) queryParams.Add(new KeyValuePair<string, string>("keys", Configuration.ApiClient.ParameterToString(keys))); // query parameter
             // Only a non-null nextPageOffset is sent, so omitting it requests from the server's
             // default starting point for this route.
             if (nextPageOffset != null) queryParams.Add(new KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            if (ExceptionFactory != null)
            {
                // A non-null exception from the factory stops the call here, before the list or
                // its paging fields are read.
                Exception exception = ExceptionFactory("GetDigitalAssetObjectsByStructureElement", response);
                if (exception != null) throw exception;
            }


            // The DataObject list and its paging values come from the same envelope, so NextPage
            // belongs to this particular page of results.
            var deserializedResponse = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataObject>>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<List<DataObject>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){ Message = deserializedResponse.Message};
        }
        
        /// <summary>
        /// MS3Pim
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="filterObjectNodes"> </param>
        /// <returns>ApiResponse of List&lt;DataObject&gt;</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<List<DataObject>> SearchDigitalAssetObjects (List<ObjectNode> filterObjectNodes)
        {

            // verify the required parameter 'filterObjectNodes' is set
            if (filterObjectNodes == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'filterObjectNodes' when calling SearchDigitalAssetObjects");

            // POST to /v1/digitalasset/objects with the filter nodes as body;
            // GetDigitalAssetObjectInfos uses the same route with GET and a query parameter.
            var path = "/v1/digitalasset/objects";


            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody starts as null and is set only from filterObjectNodes below; this call has
            // no query parameters.
            Object postBody = null;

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

             // The filter list is serialized whole as the body, and an empty list is still posted.
             if (filterObjectNodes != null) postBody = Configuration.ApiClient.Serialize(filterObjectNodes); // http body (model) parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            if (ExceptionFactory != null)
            {
                // The factory is passed "SearchDigitalAssetObjects" so it can tell this POST apart
                // from the GET on the same route.
                Exception exception = ExceptionFactory("SearchDigitalAssetObjects", response);
                if (exception != null) throw exception;
            }


            // The result is a DataObject list; NextPage is passed through even though this method
            // takes no offset parameter to request another page.
            var deserializedResponse = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataObject>>));
            return new Norlario.Pim.ApiClient.Common.ApiResponse<List<DataObject>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){ Message = deserializedResponse.Message};
        }
        
        /// <summary>
        /// MS3Pim
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fromDate">Get DataObjects from this Date (and time) (optional, default to )</param>
        /// <returns>ApiResponse of List&lt;ObjectNode&gt;</returns>
        public Norlario.Pim.ApiClient.Common.ApiResponse<List<ObjectNode>> GetDigitalAssetObjectInfos (string fromDate = "")
        {
            

            // GET on the route that SearchDigitalAssetObjects POSTs to; the verb and the absence
            // of a body tell the two apart.
            var path = "/v1/digitalasset/objects";


            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody stays null, so CallApi sends a GET with no body.
            Object postBody = null;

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

             // fromDate is forwarded as the caller's string, with no date parsing or format check
             // here. The default empty string is non-null, so fromDate is sent unless null is
             // passed explicitly.
             if (fromDate != null) queryParams.Add(new KeyValuePair<string, string>("fromDate", Configuration.ApiClient.ParameterToString(fromDate))); // query parameter

            
            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                httpContentType);

            if (ExceptionFactory != null)
            {
                // The operation name "GetDigitalAssetObjectInfos" tells a factory which of the two
                // calls on this route failed.
                Exception exception = ExceptionFactory("GetDigitalAssetObjectInfos", response);
                if (exception != null) throw exception;
            }


            // The element type is ObjectNode, the same type SearchDigitalAssetObjects accepts as
            // its filter list.
            var deserializedResponse = (ApiMessageEnvelope<List<ObjectNode>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<ObjectNode>>));
            // As in the other methods, headers go through ToHeaderDictionary and the envelope's
            // Message is set on the returned ApiResponse after construction.
            return new Norlario.Pim.ApiClient.Common.ApiResponse<List<ObjectNode>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){ Message = deserializedResponse.Message};
        }
        
    }
}
