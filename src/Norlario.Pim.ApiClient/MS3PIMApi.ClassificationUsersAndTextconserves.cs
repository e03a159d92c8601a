using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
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
        /// API en-point for Creating and Getting Class with Features Create a new class and class features to a structure element. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="searchTerm">Object with search filter/parameters</param>
        /// <returns>List of <see cref="ClassificationClassFeature" /></returns>
        public ApiResponse< List<ClassificationClassFeature> > GetClassificationClassFeatures (List<ClassificationClass> searchTerm)
        {
            
            // verify the required parameter 'searchTerm' is set
            if (searchTerm == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'searchTerm' when calling GetClassificationClassFeatures");
            

            // The filter list travels in the request body, which is why this lookup uses POST and
            // sends no query parameters.
            var path = "/v1/classification/class/features";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // A fresh dictionary is copied from the default headers, so adding Accept here never
            // changes Configuration.DefaultHeader for later calls. Dictionary.Add throws
            // ArgumentException on a duplicate key. If the defaults already hold an Accept entry,
            // every call in this class fails before any request is sent.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // postBody stays null for every GET call here, so GET requests carry no body. POST
            // calls set it only after their required parameters pass validation.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // An empty list of content types is passed, which leaves the Content-Type choice
            // entirely to SelectHeaderContentType.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                    "application/json"
            };
            // Accept is added only when SelectHeaderAccept returns a value. With null,
            // headerParams keeps just the copied default headers.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Only null is rejected above. An empty list passes validation and is still serialized
            // and sent as the POST body.
            if (searchTerm != null) postBody = Configuration.ApiClient.Serialize(searchTerm);

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // ExceptionFactory alone decides which responses count as errors. When it is unset, or
            // returns null for this response, execution goes on to deserialization whatever the
            // status code. The caller then sees the status only through the returned ApiResponse.
            if (ExceptionFactory != null)
            {
                // The operation name lets a shared factory tell which endpoint produced the
                // failing response.
                Exception exception = ExceptionFactory("GetClassificationClassFeatures", response);
                if (exception != null) throw exception;
            }

            // The payload arrives wrapped in an ApiMessageEnvelope. Data is cast to the expected
            // type, and NextPage, MaxDataCount and Message are copied across as received. A null
            // envelope would throw NullReferenceException at the member accesses in the return
            // statement.
            var messageEnvelope = 
                (ApiMessageEnvelope<List<ClassificationClassFeature>>) Configuration.ApiClient.
                    Deserialize(response, typeof(ApiMessageEnvelope<List<ClassificationClassFeature>>));

            // The paging fields are passed through unchanged. This method makes exactly one
            // request and never follows NextPage itself.
            return new ApiResponse<List<ClassificationClassFeature>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<ClassificationClassFeature>) messageEnvelope.Data,
                messageEnvelope.NextPage,
                messageEnvelope.MaxDataCount)
                {
                    Message = messageEnvelope.Message
                };
        }
        /// <summary>
        /// API en-point for Classification Class in to Attribute Set Inserting classification class in to attribute set 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">Assets: Id</param>
        /// <param name="listOfLassificationClass">Object to store classification class and  classification class features</param>
        /// <returns>List of <see cref="Attributeset" /></returns>
        public ApiResponse< List<Attributeset> > PostClassificationClassAttributeSet (Guid structureElementId, List<ClassificationClass> listOfLassificationClass)
        {
            
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == Guid.Empty)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementId' when calling PostClassificationClassAttributeSet");
            
            // verify the required parameter 'listOfLassificationClass' is set
            if (listOfLassificationClass == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'listOfLassificationClass' when calling PostClassificationClassAttributeSet");
            

            // The id is formatted straight into the path, so pathParams stays empty. Guid.ToString
            // gives the lowercase hyphenated form, e.g.
            // /v1/classification/class/3f2504e0-4f89-11d3-9a0c-0305e82c3301/attributeset.
            // Guid.Empty is rejected above, so an all-zero id never reaches the server.
            var path = String.Format("/v1/classification/class/{0}/attributeset", structureElementId);

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // This is a per-call copy, as in the other methods. The Accept entry added below stays
            // local to this request.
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

            // As with the other POST bodies, an empty list is not rejected and is sent as an empty
            // serialized collection.
            if (listOfLassificationClass != null) postBody = Configuration.ApiClient.Serialize(listOfLassificationClass);

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                // The name passed here must match this method so a shared factory can attribute
                // the response to the right operation.
                Exception exception = ExceptionFactory("PostClassificationClassAttributeSet", response);
                if (exception != null) throw exception;
            }

            var messageEnvelope = 
                (ApiMessageEnvelope<List<Attributeset>>) Configuration.ApiClient.
                    Deserialize(response, typeof(ApiMessageEnvelope<List<Attributeset>>));

            // The status code and headers are returned with the data, so callers can inspect a
            // status the factory did not turn into an exception.
            return new ApiResponse<List<Attributeset>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<Attributeset>) messageEnvelope.Data,
                messageEnvelope.NextPage,
                messageEnvelope.MaxDataCount)
                {
                    Message = messageEnvelope.Message
                };
        }
        /// <summary>
        /// API en-point for Pim Users Returns a list of PIM user 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="isActive">Check for active employee (optional)</param>
        /// <returns>List of <see cref="PimUser" /></returns>
        public ApiResponse< List<PimUser> > GetUsers (bool? isActive = null)
        {
            
            // GetUsers has no required parameters, so nothing is validated before the request is
            // built.
            var path = "/v1/users";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // This is a per-call copy of the defaults, so the Accept entry below does not leak
            // into other requests.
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

            // The isActive filter is added only when it has a value. Null omits the parameter
            // entirely rather than sending false.
            if (isActive != null) queryParams.Add(new KeyValuePair<String, String>("isActive", Configuration.ApiClient.ParameterToString(isActive))); // query parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // Without a factory, a failed call still returns an ApiResponse built from whatever
            // Deserialize produced.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetUsers", response);
                if (exception != null) throw exception;
            }

            var messageEnvelope = 
                (ApiMessageEnvelope<List<PimUser>>) Configuration.ApiClient.
                    Deserialize(response, typeof(ApiMessageEnvelope<List<PimUser>>));

            // The list comes from the envelope's Data. NextPage and MaxDataCount are left for the
            // caller to act on.
            return new ApiResponse<List<PimUser>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<PimUser>) messageEnvelope.Data,
                messageEnvelope.NextPage,
                messageEnvelope.MaxDataCount)
                {
                    Message = messageEnvelope.Message
                };
        }
        /// <summary>
        /// API en-point for language list Get languages from table n_languages sorted by uilanguage (if uilanguage not set sortby shortname). 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="shortName">Filter on language shortname (optional, default to )</param>
        /// <param name="uiLanguageId">Filter on UiLanguageId (optional)</param>
        /// <returns>List of <see cref="Language" /></returns>
        public ApiResponse< List<Language> > GetLanguages (string shortName = "", int? uiLanguageId = null)
        {
            
            // Both filters are optional, but shortName is still sent by default because its
            // default value is an empty string rather than null.
            var path = "/v1/languages";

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

            // shortName defaults to an empty string, not null. So shortName= is sent with an empty
            // value on every call, unless the caller passes null explicitly to drop the parameter.
            if (shortName != null) queryParams.Add(new KeyValuePair<String, String>("shortName", Configuration.ApiClient.ParameterToString(shortName))); // query parameter
            // uiLanguageId is sent only when it has a value. It is independent of shortName, so
            // either filter may be present without the other.
            if (uiLanguageId != null) queryParams.Add(new KeyValuePair<String, String>("uiLanguageId", Configuration.ApiClient.ParameterToString(uiLanguageId))); // query parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetLanguages", response);
                if (exception != null) throw exception;
            }

            var messageEnvelope = 
                (ApiMessageEnvelope<List<Language>>) Configuration.ApiClient.
                    Deserialize(response, typeof(ApiMessageEnvelope<List<Language>>));

            return new ApiResponse<List<Language>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<Language>) messageEnvelope.Data,
                messageEnvelope.NextPage,
                messageEnvelope.MaxDataCount)
                {
                    Message = messageEnvelope.Message
                };
        }
        /// <summary>
        /// API en-point for text conserve usage groups list Get all text conserve usage groups  
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List of <see cref="TextconserveGroup" /></returns>
        public ApiResponse< List<TextconserveGroup> > GetTextconserveGroups ()
        {
            
            // With no parameters, the path and the Accept header are the only things that shape
            // this request.
            var path = "/v1/textconserve/groups";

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

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTextconserveGroups", response);
                if (exception != null) throw exception;
            }

            var messageEnvelope = 
                (ApiMessageEnvelope<List<TextconserveGroup>>) Configuration.ApiClient.
                    Deserialize(response, typeof(ApiMessageEnvelope<List<TextconserveGroup>>));

            // Paging fields from the envelope are returned untouched. Only one page is fetched per
            // call.
            return new ApiResponse<List<TextconserveGroup>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<TextconserveGroup>) messageEnvelope.Data,
                messageEnvelope.NextPage,
                messageEnvelope.MaxDataCount)
                {
                    Message = messageEnvelope.Message
                };
        }
        /// <summary>
        /// API en-point for Create text conserve usage group Posts a list of text conserve usage groups  
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="textconserves">Insert new text conserve usage group</param>
        /// <returns>Statistic</returns>
        public ApiResponse<Statistic> PostTextconserveGroups (List<TextconserveGroup> textconserves)
        {
            
            // verify the required parameter 'textconserves' is set
            if (textconserves == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'textconserves' when calling PostTextconserveGroups");
            

            // This is the same route as GetTextconserveGroups. Only the POST method and the body
            // tell creation apart from listing.
            var path = "/v1/textconserve/groups";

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

            // An empty list passes the null check above and is posted as is.
            if (textconserves != null) postBody = Configuration.ApiClient.Serialize(textconserves);

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostTextconserveGroups", response);
                if (exception != null) throw exception;
            }

            // This endpoint answers with a single Statistic in the envelope rather than a list.
            // The envelope type here must match that shape for deserialization to fill Data.
            var messageEnvelope = 
                (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.
                    Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (Statistic) messageEnvelope.Data,
                messageEnvelope.NextPage,
                messageEnvelope.MaxDataCount)
                {
                    Message = messageEnvelope.Message
                };
        }
        /// <summary>
        /// API en-point for text conserve usage list Get all text conserve usage types  
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List of <see cref="NormTextconserveUsageType" /></returns>
        public ApiResponse< List<NormTextconserveUsageType> > GetTextconserveUsageTypes ()
        {
            
            // No filters are sent, so the server's full usage type list is requested in a single
            // call.
            var path = "/v1/textconserve/usageTypes";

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

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTextconserveUsageTypes", response);
                if (exception != null) throw exception;
            }

            var messageEnvelope = 
                (ApiMessageEnvelope<List<NormTextconserveUsageType>>) Configuration.ApiClient.
                    Deserialize(response, typeof(ApiMessageEnvelope<List<NormTextconserveUsageType>>));

            return new ApiResponse<List<NormTextconserveUsageType>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<NormTextconserveUsageType>) messageEnvelope.Data,
                messageEnvelope.NextPage,
                messageEnvelope.MaxDataCount)
                {
                    Message = messageEnvelope.Message
                };
        }
        /// <summary>
        /// API en-point for text conserve list Get all text conserves 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List of <see cref="Textconserve" /></returns>
        public ApiResponse< List<Textconserve> > GetTextconserve ()
        {
            
            // No filters are sent. Any paging the server applies shows up only in NextPage and
            // MaxDataCount on the result.
            var path = "/v1/textconserves";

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

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTextconserve", response);
                if (exception != null) throw exception;
            }

            var messageEnvelope = 
                (ApiMessageEnvelope<List<Textconserve>>) Configuration.ApiClient.
                    Deserialize(response, typeof(ApiMessageEnvelope<List<Textconserve>>));

            return new ApiResponse<List<Textconserve>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<Textconserve>) messageEnvelope.Data,
                messageEnvelope.NextPage,
                messageEnvelope.MaxDataCount)
                {
                    Message = messageEnvelope.Message
                };
        }
        /// <summary>
        /// API en-point for Get category groups Get all attribute category groups 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List of <see cref="CategoryGroup" /></returns>
        public ApiResponse< List<CategoryGroup> > GetCategoryGroups ()
        {
            
            // No parameters are sent, so the request shape is fixed apart from the default
            // headers.
            var path = "/v1/attribute/categories/groups";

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

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCategoryGroups", response);
                if (exception != null) throw exception;
            }

            var messageEnvelope = 
                (ApiMessageEnvelope<List<CategoryGroup>>) Configuration.ApiClient.
                    Deserialize(response, typeof(ApiMessageEnvelope<List<CategoryGroup>>));

            // The cast assumes Data holds a list of CategoryGroup, as declared in the envelope
            // type passed to Deserialize.
            return new ApiResponse<List<CategoryGroup>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                (List<CategoryGroup>) messageEnvelope.Data,
                messageEnvelope.NextPage,
                messageEnvelope.MaxDataCount)
                {
                    Message = messageEnvelope.Message
                };
        }
    }
}
