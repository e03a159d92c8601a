/*
 * Wraps a set of REST endpoints for publication templates, dimensions, maintenance jobs and
 * structure elements in synchronous methods, each of which follows the same fixed sequence. A
 * method checks its required arguments, builds empty parameter collections, copies the shared
 * Configuration.DefaultHeader and adds an Accept header, serializes a body if there is one, and
 * then calls Configuration.ApiClient.CallApi. The raw response goes first to the optional
 * ExceptionFactory hook and only then is deserialized into an ApiMessageEnvelope<T>. The
 * envelope's Data, NextPage, MaxDataCount and Message are repacked into an ApiResponse<T>. All
 * methods share only Configuration and ExceptionFactory; none keeps state of its own between
 * calls.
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
        /// Sends a GET to the publication template list with no parameters or body and returns the
        /// envelope's list together with the status code and headers.
        /// </summary>
        public ApiResponse<List<PublicationTemplate>> GetPublicationTemplates () 
        { 
            // create path and map variables
            var path = "/v1/publicationtemplates";
            // The path has no placeholders, so pathParams stays empty; it is passed only because
            // CallApi takes every collection positionally.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // A new dictionary is built from DefaultHeader, so adding Accept below changes only
            // this request and not the shared defaults. If DefaultHeader already holds an "Accept"
            // key, the Add below throws ArgumentException.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            // No content types are offered because a GET has no body; the value is left wholly to
            // SelectHeaderContentType.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpAccepts = new String[] {"application/json"};
            // Only JSON is offered, which matches the JSON envelope that is deserialized at the
            // end; SelectHeaderAccept may return null, and in that case no Accept header is sent.
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);


            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                 httpContentType);
                  
            // The hook runs before deserialization so that it can turn an error response into an
            // exception first. When ExceptionFactory is null, the status code is not checked here
            // and the body is deserialized whatever it holds.
            if (ExceptionFactory != null)
            {
               // The operation name tells the factory which call failed; a non-null result is
               // thrown, and null lets the method go on.
               Exception exception = ExceptionFactory("GetPublicationTemplates", response);
               if (exception != null) throw exception;
            }
            // The server wraps payloads in an envelope, so the target type is
            // ApiMessageEnvelope<T> and not T itself; the direct cast throws InvalidCastException
            // if Deserialize hands back another type.
            var deserializedResponse = (ApiMessageEnvelope<List<PublicationTemplate>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<PublicationTemplate>>));
            // Message is not a constructor argument, so it is set in an object initializer after
            // construction. NextPage and MaxDataCount are passed through as they stand, since this
            // method sends no paging parameters.
            return new ApiResponse<List<PublicationTemplate>>(response.StatusCode, response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){Message = deserializedResponse.Message};
        }

        /// <summary>
        /// GETs the dimension groups; the list type is the same one that PostDimensions accepts on
        /// the same path, so a result can be changed and posted back.
        /// </summary>
        public ApiResponse<List<DimensionGroup>> GetDimensions () 
        { 
            // create path and map variables
            var path = "/v1/dimensions";
            // As in the other methods, every collection is built fresh per call, so concurrent
            // calls share none of these lists.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            // No request body is sent, so no content types are offered.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpAccepts = new String[] {"application/json"};
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);


            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                 httpContentType);
                  
            // The check comes before Deserialize so that an error body is not read as a list of
            // dimension groups.
            if (ExceptionFactory != null)
            {
               Exception exception = ExceptionFactory("GetDimensions", response);
               if (exception != null) throw exception;
            }
            // The envelope's Data holds the dimension groups; the other envelope fields feed the
            // remaining ApiResponse values.
            var deserializedResponse = (ApiMessageEnvelope<List<DimensionGroup>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DimensionGroup>>));
            return new ApiResponse<List<DimensionGroup>>(response.StatusCode, response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){Message = deserializedResponse.Message};
        }

        /// <summary>
        /// POSTs a list of dimension groups to the same path that GetDimensions reads and returns a
        /// Statistic from the envelope. A null list is rejected with ApiException(400) before any
        /// request is built.
        /// </summary>
        public ApiResponse<Statistic> PostDimensions (List<DimensionGroup> dimensions) 
        { 
            // verify the required parameter 'dimensions' is set
            if (dimensions == null) throw new ApiException(400, "Missing required parameter 'dimensions' when calling PostDimensions");

            // create path and map variables
            var path = "/v1/dimensions";
            // Nothing in the path needs substituting, so pathParams stays empty.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody starts null and is replaced below by the serialized list.
            Object postBody = null;


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            // The content-type list is empty here too, even though a body is sent; the value for
            // the POST comes wholly from SelectHeaderContentType.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpAccepts = new String[] {"application/json"};
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);

            // The null check above has already run, so this branch is taken whenever the method
            // gets this far; an empty list is still serialized and sent, since only null is
            // rejected.
            if (dimensions != null)
            {
                 // The serialized form, not the list object, is what CallApi receives as the body.
                 postBody = Configuration.ApiClient.Serialize(dimensions); // http body (model) parameter
            }

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                 httpContentType);
                  
            // An error reported by the server for the posted dimensions surfaces here as the
            // factory's exception when a factory is set.
            if (ExceptionFactory != null)
            {
               Exception exception = ExceptionFactory("PostDimensions", response);
               if (exception != null) throw exception;
            }
            // A Statistic is read from the envelope instead of the posted groups being echoed
            // back.
            var deserializedResponse = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){Message = deserializedResponse.Message};
        }

        /// <summary>
        /// Triggers the repair-all maintenance endpoint with a bodiless POST and no parameters,
        /// returning the Statistic that the server reports.
        /// </summary>
        public ApiResponse<Statistic> PostRepairAll () 
        { 
            // create path and map variables
            var path = "/v1/maintenance/repairall";
            // No path, query, form or file values are needed for this call, so all these
            // collections stay empty.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody is never assigned in this method, so the POST is sent without a body.
            Object postBody = null;


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpAccepts = new String[] {"application/json"};
            // Only JSON is accepted because the reply is read as a JSON envelope.
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);


            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                 httpContentType);
                  
            // The operation name "PostRepairAll" is what the factory receives when it builds an
            // exception.
            if (ExceptionFactory != null)
            {
               Exception exception = ExceptionFactory("PostRepairAll", response);
               if (exception != null) throw exception;
            }
            // The envelope's Data becomes the returned Statistic.
            var deserializedResponse = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){Message = deserializedResponse.Message};
        }

        /// <summary>
        /// Starts the update-objects maintenance job for one data pool. The pool id is sent as a
        /// query parameter and not in a body, and a default(Guid) id is treated as missing and
        /// rejected with ApiException(400) before any request.
        /// </summary>
        public ApiResponse<Statistic> PostUpdateObjects (Guid dataPoolId) 
        { 
            // verify the required parameter 'dataPoolId' is set
            if (dataPoolId == default(Guid)) throw new ApiException(400, "Missing required parameter 'dataPoolId' when calling PostUpdateObjects");

            // create path and map variables
            var path = "/v1/maintenance/updateobjects";
            // The pool id goes in the query string, so pathParams stays empty.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // This POST carries no body; its only input is the query parameter added below.
            Object postBody = null;


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            // With no body and no offered types, the content type is left to
            // SelectHeaderContentType.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpAccepts = new String[] {"application/json"};
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);


            // ParameterToString formats the Guid for the query string, and the pair is added after
            // the headers so that CallApi gets the full list in one call.
            queryParams.Add(new KeyValuePair<String, String>("dataPoolId", Configuration.ApiClient.ParameterToString(dataPoolId))); // query parameter 

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                 httpContentType);
                  
            // Errors for an unknown or invalid pool surface here as the factory's exception when a
            // factory is set.
            if (ExceptionFactory != null)
            {
               Exception exception = ExceptionFactory("PostUpdateObjects", response);
               if (exception != null) throw exception;
            }
            // The job's result is read from the envelope as a Statistic.
            var deserializedResponse = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){Message = deserializedResponse.Message};
        }

        /// <summary>
        /// Fetches one structure element set by id; a default(Guid) id is rejected with
        /// ApiException(400) so that no request goes out with a placeholder in the path.
        /// </summary>
        public ApiResponse<StructureElementSet> GetStructureElementSet (Guid structureElementSetId) 
        { 
            // verify the required parameter 'structureElementSetId' is set
            if (structureElementSetId == default(Guid)) throw new ApiException(400, "Missing required parameter 'structureElementSetId' when calling GetStructureElementSet");

            // create path and map variables
            var path = "/v1/structureelementset/{structureElementSetId}".Replace("{" + "structureElementSetId" + "}", structureElementSetId.ToString());
            // The id has already been written into the path with string Replace, so pathParams
            // stays empty. Guid.ToString() gives the hyphenated 8-4-4-4-12 hex form, which needs
            // no URL escaping.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // A GET by id sends no body.
            Object postBody = null;


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            // No body is sent, so no content types are offered.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpAccepts = new String[] {"application/json"};
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);


            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                 httpContentType);
                  
            // A missing set reported by the server reaches the caller as the factory's exception
            // before any deserialization when a factory is set.
            if (ExceptionFactory != null)
            {
               Exception exception = ExceptionFactory("GetStructureElementSet", response);
               if (exception != null) throw exception;
            }
            // Here the envelope holds a single StructureElementSet, not a list.
            var deserializedResponse = (ApiMessageEnvelope<StructureElementSet>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<StructureElementSet>));
            return new ApiResponse<StructureElementSet>(response.StatusCode, response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){Message = deserializedResponse.Message};
        }

        /// <summary>
        /// Lists all structure element sets with a parameterless GET; unlike GetStructureElementSet
        /// it takes no id and uses the plural path.
        /// </summary>
        public ApiResponse<List<StructureElementSet>> GetStructureElementSets () 
        { 
            // create path and map variables
            var path = "/v1/structureelementsets";
            // No placeholders appear in this path, so nothing is substituted.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            // No body is sent, so no content types are offered.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpAccepts = new String[] {"application/json"};
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);


            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                 httpContentType);
                  
            // The check comes before the cast so that an error body is not read as a list of sets.
            if (ExceptionFactory != null)
            {
               Exception exception = ExceptionFactory("GetStructureElementSets", response);
               if (exception != null) throw exception;
            }
            // The envelope's Data is a list here, matching the plural endpoint.
            var deserializedResponse = (ApiMessageEnvelope<List<StructureElementSet>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<StructureElementSet>>));
            return new ApiResponse<List<StructureElementSet>>(response.StatusCode, response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){Message = deserializedResponse.Message};
        }

        /// <summary>
        /// Fetches one structure element by id through the structureelementset path; a
        /// default(Guid) id is rejected with ApiException(400) before the path is built.
        /// </summary>
        public ApiResponse<StructureElement> GetStructureElement (Guid structureElementId) 
        { 
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid)) throw new ApiException(400, "Missing required parameter 'structureElementId' when calling GetStructureElement");

            // create path and map variables
            var path = "/v1/structureelementset/structureelements/{structureElementId}".Replace("{" + "structureElementId" + "}", structureElementId.ToString());
            // The element id was substituted into the path with Replace, so this dictionary stays
            // empty.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // A GET by id carries no body.
            Object postBody = null;


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpAccepts = new String[] {"application/json"};
            // JSON is requested to match the envelope that is deserialized below.
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);


            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                 httpContentType);
                  
            // The operation name passed here lets the factory tell this call apart from
            // GetStructureElementSet.
            if (ExceptionFactory != null)
            {
               Exception exception = ExceptionFactory("GetStructureElement", response);
               if (exception != null) throw exception;
            }
            // The envelope holds a single StructureElement.
            var deserializedResponse = (ApiMessageEnvelope<StructureElement>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<StructureElement>));
            return new ApiResponse<StructureElement>(response.StatusCode, response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){Message = deserializedResponse.Message};
        }

        /// <summary>
        /// POSTs structure elements and returns a Statistic. The list is optional: with the default
        /// null, the POST goes out with no body instead of being rejected, unlike PostDimensions.
        /// </summary>
        public ApiResponse<Statistic> PostStructureElement (List<StructureElement> structureElements = null) 
        { 
            // create path and map variables
            var path = "/v1/structureelement";
            // No path placeholders exist, so pathParams stays empty.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody stays null unless a list is supplied below.
            Object postBody = null;


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            // The offered content-type list is empty, so the content type comes wholly from
            // SelectHeaderContentType even when a body is sent.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpAccepts = new String[] {"application/json"};
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);

            // Only a non-null list is serialized; an empty list is still sent as a body, while
            // null sends none.
            if (structureElements != null)
            {
                 postBody = Configuration.ApiClient.Serialize(structureElements); // http body (model) parameter
            }

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                 httpContentType);
                  
            // Server-side errors for the posted elements surface here as the factory's exception
            // when a factory is set.
            if (ExceptionFactory != null)
            {
               Exception exception = ExceptionFactory("PostStructureElement", response);
               if (exception != null) throw exception;
            }
            // The server answers with a Statistic in the envelope, not with the elements.
            var deserializedResponse = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){Message = deserializedResponse.Message};
        }

        /// <summary>
        /// Lists all structure elements with a parameterless GET on the plural path and returns
        /// them with the envelope's paging fields.
        /// </summary>
        public ApiResponse<List<StructureElement>> GetStructureElements () 
        { 
            // create path and map variables
            var path = "/v1/structureelements";
            // Nothing is substituted into this path.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;


            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            // No body is sent, so no content types are offered.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpAccepts = new String[] {"application/json"};
            String httpAccept = Configuration.ApiClient.SelectHeaderAccept(httpAccepts);
            if (httpAccept != null)
                headerParams.Add("Accept", httpAccept);


            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, 
                 httpContentType);
                  
            // This is the last chance to turn an error response into an exception before the list
            // is deserialized.
            if (ExceptionFactory != null)
            {
               Exception exception = ExceptionFactory("GetStructureElements", response);
               if (exception != null) throw exception;
            }
            // The envelope's Data is read as a list of StructureElement, matching the plural
            // endpoint.
            var deserializedResponse = (ApiMessageEnvelope<List<StructureElement>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<StructureElement>>));
            // NextPage and MaxDataCount are passed through unchanged; this method sends no paging
            // parameters, so the caller must act on them.
            return new ApiResponse<List<StructureElement>>(response.StatusCode, response.Headers.ToHeaderDictionary(), deserializedResponse.Data, deserializedResponse.NextPage, deserializedResponse.MaxDataCount){Message = deserializedResponse.Message};
        }

    }
}
