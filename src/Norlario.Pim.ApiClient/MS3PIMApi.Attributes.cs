using System;
using System.Collections.Generic;
using System.Net;
using System.Linq;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Attribute = Norlario.Pim.ApiClient.Model.Attribute;

namespace Norlario.Pim.ApiClient
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MS3PIMApi
    {
        /// <summary>
        /// Mass create designations, designations will not be uploaded. This function will not save with a language code (lang_code)
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributeSetId">Unique identifier. AttributeSet</param>
        /// <param name="designations">Updated designation(s)</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse< Statistic > PostDesignationsByAttributeSetId (Guid attributeSetId, List<Designation> designations)
        {
            
            // verify the required parameter 'attributeSetId' is set
            if (attributeSetId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'attributeSetId' when calling PostDesignationsByAttributeSetId");
            
            // verify the required parameter 'designations' is set
            if (designations == null)
                throw new ApiException(400, "Missing required parameter 'designations' when calling PostDesignationsByAttributeSetId");
            

            // This is a synchronous call: CallApi is used without await or a cancellation token,
            // so the calling thread waits for the response. It uses the same route as
            // GetDesignationsByAttributeSetIdAsync, but posts.
            var path = string.Format("/v1/attributset/{0}/designations", attributeSetId);
                  

            // query params
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // This is a per-call copy, so the Accept header added below leaves
            // Configuration.DefaultHeader untouched. An existing "Accept" key there would make Add
            // throw ArgumentException.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

             // to determine the Content-Type header
            String[] httpContentTypes = new String[] {

            };
            // No request content types are declared, so SelectHeaderContentType alone decides the
            // Content-Type.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                 "application/json"            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            
            // The designations list is the whole body. An empty list passes the null guard and is
            // still posted.
            if( designations != null){
                postBody = Configuration.ApiClient.Serialize(designations); // http body (model) parameter
            }

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            // The factory runs before deserialization. When it is unset or returns null, an error
            // response is parsed as an envelope as well.
            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("PostDesignationsByAttributeSetId", response);
                if (exception != null) throw exception;
            }

            // The payload is unwrapped from ApiMessageEnvelope. Status and headers come from the
            // raw response; data, paging values and Message come from the envelope. The cast fails
            // with InvalidCastException if Deserialize returns another type.
            var result = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                result.Data,
                result.NextPage,
                result.MaxDataCount)
               {Message = result.Message};
    
        }
    
        /// <summary>
        /// Returns a list of all Attribute
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;Attribute&gt;</returns>
        public ApiResponse< List<Attribute> > GetAttributes ()
        {

            // GET on this route returns every attribute. DeleteAttributes uses the same route with
            // DELETE. There are no parameters, so nothing is validated.
            var path = "/v1/attributes";
                  

            // query params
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
            String[] httpHeaderAccepts = new String[] {
                 "application/json"            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("GetAttributes", response);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<List<Attribute>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Attribute>>));
            return new ApiResponse<List<Attribute>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                result.Data,
                result.NextPage,
                result.MaxDataCount)
               {Message = result.Message};
    
        }
    
        /// <summary>
        /// Delete attributes
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributes">Delete atribute(s)</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse< Statistic > DeleteAttributes (List<Attribute> attributes)
        {
            
            // verify the required parameter 'attributes' is set
            if (attributes == null)
                throw new ApiException(400, "Missing required parameter 'attributes' when calling DeleteAttributes");
            

            // The attributes to remove are sent as a serialized body on a DELETE request, not as
            // ids in the path or query. The route is the same one GetAttributes reads from.
            var path = "/v1/attributes";
                  

            // query params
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
            String[] httpHeaderAccepts = new String[] {
                 "application/json"            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            
            // Only null is rejected by the guard above, so an empty list is still sent in the
            // body.
            if( attributes != null){
                postBody = Configuration.ApiClient.Serialize(attributes); // http body (model) parameter
            }

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("DeleteAttributes", response);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                result.Data,
                result.NextPage,
                result.MaxDataCount)
               {Message = result.Message};
    
        }
    
        /// <summary>
        /// Returns a list of Attributes to the StructureElement.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">Unique identifier. StructureElement</param>
        /// <returns>ApiResponse of List&lt;Attribute&gt;</returns>
        public ApiResponse< List<Attribute> > GetAttributesByStructureElement (Guid structureElementId)
        {
            
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'structureElementId' when calling GetAttributesByStructureElement");
            

            // The id is formatted into the path in its default hyphenated Guid form.
            // PostAttributesByStructureElement shares this route with POST.
            var path = string.Format("/v1/attributes/{0}", structureElementId);
                  

            // query params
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
            String[] httpHeaderAccepts = new String[] {
                 "application/json"            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("GetAttributesByStructureElement", response);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<List<Attribute>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Attribute>>));
            return new ApiResponse<List<Attribute>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                result.Data,
                result.NextPage,
                result.MaxDataCount)
               {Message = result.Message};
    
        }
    
        /// <summary>
        /// HttpStatusCode Response Code Meaning: OK - Published new revision Accepted - Added to publication Conflict - Validation Issues
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">Unique identifier. StructureElement</param>
        /// <param name="attributes">Create or update (insert) attribute(s)</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse< Statistic > PostAttributesByStructureElement (Guid structureElementId, List<Attribute> attributes)
        {
            
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'structureElementId' when calling PostAttributesByStructureElement");
            
            // verify the required parameter 'attributes' is set
            if (attributes == null)
                throw new ApiException(400, "Missing required parameter 'attributes' when calling PostAttributesByStructureElement");
            

            // Same route as GetAttributesByStructureElement. The status meanings in the summary
            // (OK, Accepted, Conflict) are not checked here. The code is only passed through in
            // the returned ApiResponse unless ExceptionFactory throws.
            var path = string.Format("/v1/attributes/{0}", structureElementId);
                  

            // query params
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
            String[] httpHeaderAccepts = new String[] {
                 "application/json"            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            
            if( attributes != null){
                // The list is serialized whole into the body. An empty list passes the guard and
                // is still posted.
                postBody = Configuration.ApiClient.Serialize(attributes); // http body (model) parameter
            }

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("PostAttributesByStructureElement", response);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                result.Data,
                result.NextPage,
                result.MaxDataCount)
               {Message = result.Message};
    
        }
    
        /// <summary>
        /// Returns a list of Designations to the Attribute.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributeId">Unique identifier. Attribute</param>
        /// <returns>ApiResponse of List&lt;Designation&gt;</returns>
        public ApiResponse< List<Designation> > GetDesignationsByAttributeId (Guid attributeId)
        {
            
            // verify the required parameter 'attributeId' is set
            if (attributeId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'attributeId' when calling GetDesignationsByAttributeId");
            

            // The singular "attribute" segment is a different route from "/v1/attributes".
            // PostDesignationsByAttributeId posts to this same path.
            var path = string.Format("/v1/attribute/{0}/designations", attributeId);
                  

            // query params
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
            String[] httpHeaderAccepts = new String[] {
                 "application/json"            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("GetDesignationsByAttributeId", response);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<List<Designation>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Designation>>));
            return new ApiResponse<List<Designation>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                result.Data,
                result.NextPage,
                result.MaxDataCount)
               {Message = result.Message};
    
        }
    
        /// <summary>
        /// Create or update (insert) designations, designations will not be uploaded. This function will not save with a language code (lang_code)
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="attributeId">Unique identifier. Attribute</param>
        /// <param name="designations">Create designation(s)</param>
        /// <returns>ApiResponse of Statistic</returns>
        public ApiResponse< Statistic > PostDesignationsByAttributeId (Guid attributeId, List<Designation> designations)
        {
            
            // verify the required parameter 'attributeId' is set
            if (attributeId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'attributeId' when calling PostDesignationsByAttributeId");
            
            // verify the required parameter 'designations' is set
            if (designations == null)
                throw new ApiException(400, "Missing required parameter 'designations' when calling PostDesignationsByAttributeId");
            

            // Same route as GetDesignationsByAttributeId, with POST.
            var path = string.Format("/v1/attribute/{0}/designations", attributeId);
                  

            // query params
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
            String[] httpHeaderAccepts = new String[] {
                 "application/json"            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            
            if( designations != null){
                postBody = Configuration.ApiClient.Serialize(designations); // http body (model) parameter
            }

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("PostDesignationsByAttributeId", response);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                result.Data,
                result.NextPage,
                result.MaxDataCount)
               {Message = result.Message};
    
        }
    
        /// <summary>
        /// Returns a list of all DigitalAssets
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;DigitalAsset&gt;</returns>
        public ApiResponse< List<DigitalAsset> > GetDigitalAssets ()
        {

            // There are no parameters. The result comes back in one envelope, whose NextPage and
            // MaxDataCount are passed to the caller unchanged.
            var path = "/v1/digitalassets";
                  

            // query params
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
            String[] httpHeaderAccepts = new String[] {
                 "application/json"            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("GetDigitalAssets", response);
                if (exception != null) throw exception;
            }

            var result = (ApiMessageEnvelope<List<DigitalAsset>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DigitalAsset>>));
            return new ApiResponse<List<DigitalAsset>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                result.Data,
                result.NextPage,
                result.MaxDataCount)
               {Message = result.Message};
    
        }
    
        /// <summary>
        /// Returns a list of Objects relative to the DigitalAsset.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementName">Unique identifier. StructureElement</param>
        /// <param name="attributeName">Unique identifier. Attribute</param>
        /// <returns>ApiResponse of List&lt;DataPoolObjectValue&gt;</returns>
        public ApiResponse< List<DataPoolObjectValue> > GetDigitalAssetObjectsValue (string structureElementName, string attributeName)
        {
            
            // verify the required parameter 'structureElementName' is set
            if (structureElementName == null)
                throw new ApiException(400, "Missing required parameter 'structureElementName' when calling GetDigitalAssetObjectsValue");
            
            // verify the required parameter 'attributeName' is set
            if (attributeName == null)
                throw new ApiException(400, "Missing required parameter 'attributeName' when calling GetDigitalAssetObjectsValue");
            

            // Names, not ids, pick the target here. They go in the query string rather than the
            // path, so this route stays fixed.
            var path = "/v1/digitalasset/objects/value";
                  

            // query params
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;
                        
                // Both values are non-null after the guards, so both query parameters are always
                // added, structureElementName first. Any non-null string is sent as given,
                // whatever its content.
                if (structureElementName != null) queryParams.Add(new KeyValuePair<string, string>("structureElementName", Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
                if (attributeName != null) queryParams.Add(new KeyValuePair<string, string>("attributeName", Configuration.ApiClient.ParameterToString(attributeName))); // query parameter

             // to determine the Content-Type header
            String[] httpContentTypes = new String[] {

            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                 "application/json"            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("GetDigitalAssetObjectsValue", response);
                if (exception != null) throw exception;
            }

            // Same envelope rule as the other calls: the cast needs exactly
            // ApiMessageEnvelope<List<DataPoolObjectValue>>, or InvalidCastException is thrown.
            var result = (ApiMessageEnvelope<List<DataPoolObjectValue>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataPoolObjectValue>>));
            return new ApiResponse<List<DataPoolObjectValue>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                result.Data,
                result.NextPage,
                result.MaxDataCount)
               {Message = result.Message};
    
        }
    
    }
}
