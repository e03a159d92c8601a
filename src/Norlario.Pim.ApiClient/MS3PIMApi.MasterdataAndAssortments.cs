/*
 * Wraps REST endpoints for masterdata objects, attribute set definition groups and assortments as
 * synchronous methods that return typed responses. Each method follows the same steps. It checks
 * its required ids and lists and throws ApiException 400 before any request if one is missing. It
 * then builds the path, a copy of Configuration.DefaultHeader plus an Accept header, the query
 * pairs and the serialized body, and sends them through Configuration.ApiClient.CallApi.
 * ExceptionFactory may turn the raw response into an exception; otherwise the body is deserialized
 * as an ApiMessageEnvelope<T>, whose Data, NextPage, MaxDataCount and Message are copied into an
 * ApiResponse<T>. The methods only read Configuration and ExceptionFactory and build all their
 * collections fresh per call, so they need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;

using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient
{
    public partial class MS3PIMApi
    {
        /// <summary>
        /// Sends the list as the body of a POST to /v1/masterdata/{masterdataId}/objects and
        /// returns the Statistic from the envelope. The optional flags become query pairs. A
        /// masterdataId equal to default(Guid) counts as missing, the same as a null list, so both
        /// fail with ApiException 400 before any request is built.
        /// </summary>
        public ApiResponse<Statistic> PostMasterdataObjects (Guid masterdataId, List<DataObject> objects, bool? ignoreMissingAttributes = false, Guid matchingAttributeId = default, int? importModus = null, bool? checkAllLanguagesForNull = true, bool? resolveTextconserve = true) 
        {
            // verify the required parameter 'masterdataId' is set
            if (masterdataId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'masterdataId' when calling PostMasterdataObjects");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostMasterdataObjects");
            
            // The Guid is formatted into the path in its default hyphenated 36-character form.
            // pathParams is left empty because the id is already part of the path string.
            var path = string.Format("/v1/masterdata/{0}/objects", masterdataId); // path parameter
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // The defaults are copied into a new dictionary so that adding Accept below does not
            // change Configuration.DefaultHeader for later calls. If the defaults already hold a
            // key equal to "Accept", the Add below throws ArgumentException.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody stays null unless a body is serialized below, and null is what CallApi
            // receives for calls without one.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                                                     };
            // No content types are offered, so the Content-Type choice rests entirely with
            // SelectHeaderContentType, and its result is handed to CallApi unchanged.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                        "application/json"
                    };
            // Only "application/json" is offered. The Accept header is added only when the
            // selection is non-null.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // objects was already checked for null above, so this guard always passes here and the
            // whole list becomes the body.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
             // A nullable flag is omitted from the query only when the caller passes null
             // explicitly. The defaults are false and true, so a call with just an id and a list
             // still sends ignoreMissingAttributes, checkAllLanguagesForNull and
             // resolveTextconserve.
             if (ignoreMissingAttributes != null) queryParams.Add(new KeyValuePair<String, String>("ignoreMissingAttributes", Configuration.ApiClient.ParameterToString(ignoreMissingAttributes))); // query parameter
 // matchingAttributeId is a plain Guid with no guard, so it is added on every call, including when
 // left at default(Guid).
 queryParams.Add(new KeyValuePair<String, String>("matchingAttributeId", Configuration.ApiClient.ParameterToString(matchingAttributeId))); // query parameter
 // importModus defaults to null, so it is left out of the query unless the caller supplies a
 // value.
 if (importModus != null) queryParams.Add(new KeyValuePair<String, String>("importModus", Configuration.ApiClient.ParameterToString(importModus))); // query parameter
 if (checkAllLanguagesForNull != null) queryParams.Add(new KeyValuePair<String, String>("checkAllLanguagesForNull", Configuration.ApiClient.ParameterToString(checkAllLanguagesForNull))); // query parameter
 if (resolveTextconserve != null) queryParams.Add(new KeyValuePair<String, String>("resolveTextconserve", Configuration.ApiClient.ParameterToString(resolveTextconserve))); // query parameter

            // The cast to RestResponse throws InvalidCastException if CallApi returns any other
            // response type.
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            // ExceptionFactory is optional and receives the method name and the raw response; a
            // null result means carry on. When no factory is set, nothing in this method inspects
            // the status code before deserializing.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory($"{nameof(PostMasterdataObjects)}", response);
                if (exception != null) throw exception;
            }

            // The whole response body is read as an envelope. The Statistic payload sits in Data,
            // next to the paging values NextPage and MaxDataCount and a Message.
            var apiEnvelope = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            // Status code and headers come from the raw response, while the payload, paging values
            // and Message come from the envelope. This puts transport and envelope data in one
            // result object.
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                apiEnvelope.Data, apiEnvelope.NextPage, apiEnvelope.MaxDataCount)
            {
                Message = apiEnvelope.Message
            };
        }
        /// <summary>
        /// Uses the same path as PostMasterdataObjects but with Method.Delete, and still sends the
        /// list as the request body. It takes no optional parameters, so queryParams stays empty.
        /// </summary>
        public ApiResponse<Statistic> DeleteMasterdataObjects (Guid masterdataId, List<DataObject> objects) 
        {
            // verify the required parameter 'masterdataId' is set
            if (masterdataId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'masterdataId' when calling DeleteMasterdataObjects");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling DeleteMasterdataObjects");
            
            var path = string.Format("/v1/masterdata/{0}/objects", masterdataId); // path parameter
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
                        "application/json"
                    };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The body is built exactly as in the POST variant, so the DELETE carries the
            // serialized object list.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // A DELETE carrying a body. Whether it is transmitted depends on CallApi and the
            // underlying RestSharp request.
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory($"{nameof(DeleteMasterdataObjects)}", response);
                if (exception != null) throw exception;
            }

            var apiEnvelope = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                apiEnvelope.Data, apiEnvelope.NextPage, apiEnvelope.MaxDataCount)
            {
                Message = apiEnvelope.Message
            };
        }
        /// <summary>
        /// Reads the data objects under one structure element of a masterdata entry. Both ids are
        /// required and are checked in order, masterdataId first. keys and nextPageOffset are
        /// optional query values, and the returned list comes from the envelope's Data together
        /// with its paging values.
        /// </summary>
        public ApiResponse<List<DataObject>> GetMasterdataObjectsByStructureElement (Guid masterdataId, Guid structureElementId, string keys = "", int? nextPageOffset = null) 
        {
            // verify the required parameter 'masterdataId' is set
            if (masterdataId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'masterdataId' when calling GetMasterdataObjectsByStructureElement");
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'structureElementId' when calling GetMasterdataObjectsByStructureElement");
            
            // {0} takes masterdataId and {1} takes structureElementId; swapping the arguments
            // would address a different resource without any client-side error.
            var path = string.Format("/v1/masterdata/{0}/structureelement/{1}/objects", masterdataId, structureElementId); // path parameters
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
                        "application/json"
                    };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

             // keys defaults to an empty string rather than null, so the keys pair is sent unless
             // the caller passes null explicitly.
             if (keys != null) queryParams.Add(new KeyValuePair<String, String>("keys", Configuration.ApiClient.ParameterToString(keys))); // query parameter
 // nextPageOffset is sent only when given. The response's NextPage and MaxDataCount carry the
 // paging state back to the caller.
 if (nextPageOffset != null) queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory($"{nameof(GetMasterdataObjectsByStructureElement)}", response);
                if (exception != null) throw exception;
            }

            // The payload is deserialized as a list of DataObject inside the envelope.
            var apiEnvelope = (ApiMessageEnvelope<List<DataObject>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataObject>>));
            return new ApiResponse<List<DataObject>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                apiEnvelope.Data, apiEnvelope.NextPage, apiEnvelope.MaxDataCount)
            {
                Message = apiEnvelope.Message
            };
        }
        /// <summary>
        /// Posts assignment nodes that link masterdata to an assortment. The three required
        /// arguments are checked in order: masterdataId, then assortmentId, then objects. The first
        /// failing check throws ApiException 400.
        /// </summary>
        public ApiResponse<Statistic> AssignMasterdataToAssortment (Guid masterdataId, Guid assortmentId, List<MasterdataAssortmentObjectNode> objects) 
        {
            // verify the required parameter 'masterdataId' is set
            if (masterdataId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'masterdataId' when calling AssignMasterdataToAssortment");
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling AssignMasterdataToAssortment");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling AssignMasterdataToAssortment");
            
            // masterdataId fills {0} and assortmentId fills {1} in /v1/masterdata/{0}/assign/{1}.
            var path = string.Format("/v1/masterdata/{0}/assign/{1}", masterdataId, assortmentId); // path parameters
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
                        "application/json"
                    };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The list of MasterdataAssortmentObjectNode is the only payload; no query parameters
            // are added.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // The outcome arrives as a Statistic in the envelope, as with the other write methods
            // here.
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory($"{nameof(AssignMasterdataToAssortment)}", response);
                if (exception != null) throw exception;
            }

            var apiEnvelope = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                apiEnvelope.Data, apiEnvelope.NextPage, apiEnvelope.MaxDataCount)
            {
                Message = apiEnvelope.Message
            };
        }
        /// <summary>
        /// Has no required parameters, so nothing is validated and the path is fixed. Both inputs
        /// travel as query pairs, and the result is a list of AttributeSetDefGroups with the
        /// envelope's paging values.
        /// </summary>
        public ApiResponse<List<AttributeSetDefGroups>> GetMasterdataAttributeSetDefGroups (Guid structureElementId = default, int? nextPageOffset = null) 
        {
            
            var path = "/v1/masterdata/attributesetdefgroups"; 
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
                        "application/json"
                    };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

             // structureElementId has no guard, so it is sent on every call, including when left
             // at default(Guid).
             queryParams.Add(new KeyValuePair<String, String>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
 // As in the structure-element read, the offset is added only when non-null.
 if (nextPageOffset != null) queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory($"{nameof(GetMasterdataAttributeSetDefGroups)}", response);
                if (exception != null) throw exception;
            }

            // The list of AttributeSetDefGroups is taken from the envelope's Data.
            var apiEnvelope = (ApiMessageEnvelope<List<AttributeSetDefGroups>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<AttributeSetDefGroups>>));
            return new ApiResponse<List<AttributeSetDefGroups>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                apiEnvelope.Data, apiEnvelope.NextPage, apiEnvelope.MaxDataCount)
            {
                Message = apiEnvelope.Message
            };
        }
        /// <summary>
        /// Posts a list to the same fixed path that GetMasterdataAttributeSetDefGroups reads from,
        /// with Method.Post in place of Method.Get. A null list throws ApiException 400 before any
        /// request.
        /// </summary>
        public ApiResponse<Statistic> PostMasterdataAttributeSetDefGroups (List<AttributeSetDefGroups> attributeSetDefGroups) 
        {
            // verify the required parameter 'attributeSetDefGroups' is set
            if (attributeSetDefGroups == null)
                throw new ApiException(400, "Missing required parameter 'attributeSetDefGroups' when calling PostMasterdataAttributeSetDefGroups");
            
            var path = "/v1/masterdata/attributesetdefgroups";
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
                        "application/json"
                    };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The serialized list is the entire request; no query or path values are involved.
            if (attributeSetDefGroups != null) postBody = Configuration.ApiClient.Serialize(attributeSetDefGroups); // http body (model) parameter

            // The response goes through ExceptionFactory and envelope unpacking in the same way as
            // the other write calls.
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory($"{nameof(PostMasterdataAttributeSetDefGroups)}", response);
                if (exception != null) throw exception;
            }

            var apiEnvelope = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                apiEnvelope.Data, apiEnvelope.NextPage, apiEnvelope.MaxDataCount)
            {
                Message = apiEnvelope.Message
            };
        }
        /// <summary>
        /// Takes no arguments and sends a GET to a fixed path with an empty query and no body. It
        /// returns the assortments from the envelope's Data.
        /// </summary>
        public ApiResponse<List<Assortment>> GetAssortments () 
        {
            
            var path = "/v1/assortments"; 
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
                        "application/json"
                    };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);


            // queryParams and postBody are still empty and null here, so only the path and headers
            // shape the request.
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory($"{nameof(GetAssortments)}", response);
                if (exception != null) throw exception;
            }

            // The envelope's NextPage and MaxDataCount are passed through even though this method
            // has no offset parameter.
            var apiEnvelope = (ApiMessageEnvelope<List<Assortment>>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Assortment>>));
            return new ApiResponse<List<Assortment>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                apiEnvelope.Data, apiEnvelope.NextPage, apiEnvelope.MaxDataCount)
            {
                Message = apiEnvelope.Message
            };
        }
        /// <summary>
        /// Posts DataPoolObjectAttributeset entries for one assortment. Both assortmentId and the
        /// list are required and are checked before any request is built; the result is the
        /// envelope's Statistic.
        /// </summary>
        public ApiResponse<Statistic> PostAssortmentObjectAttributset (Guid assortmentId, List<DataPoolObjectAttributeset> objects) 
        {
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == default(Guid))
                throw new ApiException(400, "Missing required parameter 'assortmentId' when calling PostAssortmentObjectAttributset");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new ApiException(400, "Missing required parameter 'objects' when calling PostAssortmentObjectAttributset");
            
            // Only assortmentId goes into the path; everything else travels in the body.
            var path = string.Format("/v1/assortment/{0}/objects/attributset", assortmentId); // path parameter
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
                        "application/json"
                    };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The list has already been checked for null above, so it always becomes the body
            // here.
            if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // A plain POST with no query parameters.
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory($"{nameof(PostAssortmentObjectAttributset)}", response);
                if (exception != null) throw exception;
            }

            // The Statistic payload and the paging values are read from the envelope as in the
            // other write methods.
            var apiEnvelope = (ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                apiEnvelope.Data, apiEnvelope.NextPage, apiEnvelope.MaxDataCount)
            {
                Message = apiEnvelope.Message
            };
        }
    }
}
