using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Norlario.Pim.ApiClient
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MS3PIMApi
    {
        /// <summary>
        /// Gets user list
        /// </summary>
        /// <param name="isActive">Optional parameter</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Returns the inner data</returns>
        public async Task<ApiResponse<List<PimUser>>> GetUsersAsync(bool? isActive = null, CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // When isActive is null, the filter is omitted entirely. False is a value and is sent,
            // so false and null produce different requests.
            var path = "/v1/users";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<string, string>>();
            // The defaults are copied, so the Accept header added below stays local to this call.
            // A default "Accept" entry would make Add throw ArgumentException.
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {  };
            // This is a body-less GET, so no content types are offered and SelectHeaderContentType
            // gets an empty list.
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] { "application/json" };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // query parameter
            if (isActive != null) queryParams.Add(new KeyValuePair<string, string>("isActive", Configuration.ApiClient.ParameterToString(isActive))); // query parameter

            // make the HTTP request
            RestResponse response = (RestResponse)await Configuration.ApiClient.CallApiAsync(
                path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            // ExceptionFactory sees the raw response first. If the factory is null or returns
            // null, the body is deserialized regardless of status.
            if (ExceptionFactory != null)
            {
                // "GetUsers" is the operation name handed to the factory. It matches the method
                // name without Async and must follow any rename.
                Exception exception = ExceptionFactory("GetUsers", response);
                if (exception != null) throw exception;
            }
            // This is a direct cast, so a Deserialize result of another type throws
            // InvalidCastException. A null envelope would throw NullReferenceException at
            // envelope.Data below.
            var envelope = (ApiMessageEnvelope<List<PimUser>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<PimUser>>));

            // Status and headers come from the HTTP response. Data, the paging values and Message
            // come from the envelope body.
            return new ApiResponse<List<PimUser>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data,
                envelope.NextPage,
                envelope.MaxDataCount
                ) { Message = envelope.Message };
        }

        /// <summary>
        /// Gets languages.
        /// </summary>
        /// <param name="shortName">Language code (e.g. &#x27;EL&#x27;, &#x27;EL-GR&#x27;, &#x27;DE-DE-BAR&#x27;) (optional, default to )</param>
        /// <param name="uiLanguageId">Id of ui language to translate names for (optional)</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Returns the inner data</returns>
        public async Task<ApiResponse<List<Language>>> GetLanguagesAsync(string shortName = "", int? uiLanguageId = null, CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The default for shortName is an empty string, not null, so shortName is sent on
            // every call unless the caller passes null explicitly. Only null leaves it out of the
            // query.
            var path = "/v1/languages";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {  };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] { "application/json" };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // query parameter
            if (shortName != null) queryParams.Add(new KeyValuePair<string, string>("shortName", Configuration.ApiClient.ParameterToString(shortName))); // query parameter
            // This is independent of shortName, so both can go in one request. shortName is always
            // added first.
            if (uiLanguageId != null) queryParams.Add(new KeyValuePair<string, string>("uiLanguageId", Configuration.ApiClient.ParameterToString(uiLanguageId))); // query parameter

            // make the HTTP request
            RestResponse response = (RestResponse)await Configuration.ApiClient.CallApiAsync(
                path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // The factory receives "GetLanguages", matching the method name without Async.
                Exception exception = ExceptionFactory("GetLanguages", response);
                if (exception != null) throw exception;
            }
            var envelope = (ApiMessageEnvelope<List<Language>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Language>>));

            return new ApiResponse<List<Language>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data,
                envelope.NextPage,
                envelope.MaxDataCount
                ) { Message = envelope.Message };
        }

        /// <summary>
        /// Gets complete textconserve groups information
        /// </summary>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Returns the inner data</returns>
        public async Task<ApiResponse<List<TextconserveGroup>>> GetTextconserveGroupsAsync(CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This shares its path with PostTextconserveGroupsAsync; the HTTP method alone selects
            // read or upsert. The call takes no query parameters, so queryParams stays empty.
            var path = "/v1/textconserve/groups";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {  };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] { "application/json" };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            RestResponse response = (RestResponse)await Configuration.ApiClient.CallApiAsync(
                path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTextconserveGroups", response);
                if (exception != null) throw exception;
            }
            var envelope = (ApiMessageEnvelope<List<TextconserveGroup>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<TextconserveGroup>>));

            return new ApiResponse<List<TextconserveGroup>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data,
                envelope.NextPage,
                envelope.MaxDataCount
                ) { Message = envelope.Message };
        }

        /// <summary>
        /// Upserts a collection of all textconserve groups
        /// </summary>
        /// <param name="textconserves"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Returns the inner data</returns>
        public async Task<ApiResponse<Statistic>> PostTextconserveGroupsAsync(List<TextconserveGroup> textconserves, CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'textconserves' is set
            if (textconserves == null)
                throw new ApiException(400, "Missing required parameter 'textconserves' when calling PostTextconserveGroups");

            // This shares its path with GetTextconserveGroupsAsync. An empty list passes the null
            // guard and is serialized and posted as it is.
            var path = "/v1/textconserve/groups";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {  };
            // The list is empty even though this call sends a body. The Content-Type comes from
            // whatever SelectHeaderContentType returns for no candidates.
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] { "application/json" };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // This test is always true after the guard above, and an empty list still yields a
            // body.
            if (textconserves != null) postBody = Configuration.ApiClient.Serialize(textconserves); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse)await Configuration.ApiClient.CallApiAsync(
                path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // The factory receives "PostTextconserveGroups"; the GET on the same path reports
                // as "GetTextconserveGroups".
                Exception exception = ExceptionFactory("PostTextconserveGroups", response);
                if (exception != null) throw exception;
            }
            // The upsert answers with a Statistic, not with the groups that were sent.
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data,
                envelope.NextPage,
                envelope.MaxDataCount
                ) { Message = envelope.Message };
        }

        /// <summary>
        /// Gets a collection of all textconserve usage types
        /// </summary>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Returns the inner data</returns>
        public async Task<ApiResponse<List<NormTextconserveUsageType>>> GetTextconserveUsageTypesAsync(CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The mixed-case segment "usageTypes" is sent exactly as written here.
            var path = "/v1/textconserve/usageTypes";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {  };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] { "application/json" };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            RestResponse response = (RestResponse)await Configuration.ApiClient.CallApiAsync(
                path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetTextconserveUsageTypes", response);
                if (exception != null) throw exception;
            }
            var envelope = (ApiMessageEnvelope<List<NormTextconserveUsageType>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<NormTextconserveUsageType>>));

            return new ApiResponse<List<NormTextconserveUsageType>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data,
                envelope.NextPage,
                envelope.MaxDataCount
                ) { Message = envelope.Message };
        }

        /// <summary>
        /// Gets textconserves
        /// </summary>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Returns the inner data</returns>
        public async Task<ApiResponse<List<Textconserve>>> GetTextconserveAsync(CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The path is plural while the method name is singular. No filter or paging parameter
            // is sent, so the call always asks for the whole collection.
            var path = "/v1/textconserves";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {  };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] { "application/json" };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            RestResponse response = (RestResponse)await Configuration.ApiClient.CallApiAsync(
                path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                // The operation name is the singular "GetTextconserve", matching the method rather
                // than the path.
                Exception exception = ExceptionFactory("GetTextconserve", response);
                if (exception != null) throw exception;
            }
            var envelope = (ApiMessageEnvelope<List<Textconserve>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Textconserve>>));

            return new ApiResponse<List<Textconserve>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data,
                envelope.NextPage,
                envelope.MaxDataCount
                ) { Message = envelope.Message };
        }

        /// <summary>
        /// Gets complete category group information
        /// </summary>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Returns the inner data</returns>
        public async Task<ApiResponse<List<CategoryGroup>>> GetCategoryGroupsAsync(CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Category groups sit under /v1/attribute/categories/groups, one segment below the
            // path used by GetCategoriesAsync and PostCategoriesAsync.
            var path = "/v1/attribute/categories/groups";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {  };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] { "application/json" };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            RestResponse response = (RestResponse)await Configuration.ApiClient.CallApiAsync(
                path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCategoryGroups", response);
                if (exception != null) throw exception;
            }
            var envelope = (ApiMessageEnvelope<List<CategoryGroup>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<CategoryGroup>>));

            return new ApiResponse<List<CategoryGroup>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data,
                envelope.NextPage,
                envelope.MaxDataCount
                ) { Message = envelope.Message };
        }

        /// <summary>
        /// Gets complete category information
        /// </summary>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Returns the inner data</returns>
        public async Task<ApiResponse<List<Category>>> GetCategoriesAsync(CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // This shares its path with PostCategoriesAsync; Method.Get versus Method.Post is the
            // only difference in the request line.
            var path = "/v1/attribute/categories";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {  };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] { "application/json" };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            RestResponse response = (RestResponse)await Configuration.ApiClient.CallApiAsync(
                path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCategories", response);
                if (exception != null) throw exception;
            }
            var envelope = (ApiMessageEnvelope<List<Category>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Category>>));

            return new ApiResponse<List<Category>>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data,
                envelope.NextPage,
                envelope.MaxDataCount
                ) { Message = envelope.Message };
        }

        /// <summary>
        /// Upserts a collection of categories
        /// </summary>
        /// <param name="categories"></param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>Returns the inner data</returns>
        public async Task<ApiResponse<Statistic>> PostCategoriesAsync(List<Category> categories, CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'categories' is set
            if (categories == null)
                throw new ApiException(400, "Missing required parameter 'categories' when calling PostCategories");

            // A null list has already thrown ApiException 400 by this point, and an empty list is
            // still posted.
            var path = "/v1/attribute/categories";
            var pathParams = new Dictionary<string, string>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<string, string>>();
            var headerParams = new Dictionary<string, string>(Configuration.DefaultHeader);
            var formParams = new Dictionary<string, string>();
            var fileParams = new Dictionary<string, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            string[] httpContentTypes = new string[] {  };
            string httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            string[] httpHeaderAccepts = new string[] { "application/json" };
            string httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // This test is always true after the guard above.
            if (categories != null) postBody = Configuration.ApiClient.Serialize(categories); // http body (model) parameter

            // make the HTTP request
            RestResponse response = (RestResponse)await Configuration.ApiClient.CallApiAsync(
                path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("PostCategories", response);
                if (exception != null) throw exception;
            }
            // Like the textconserve upsert, this answers with a Statistic rather than the
            // categories that were sent.
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode,
                response.Headers.ToHeaderDictionary(),
                envelope.Data,
                envelope.NextPage,
                envelope.MaxDataCount
                ) { Message = envelope.Message };
        }

    }
}
