using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;

namespace Norlario.Pim.ApiClient {
    public partial class MS3PIMApi {
        /// <summary>
        /// Add datasets to a masterdata. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <param name="masterdataId">The masterdata ID.</param>
        /// <param name="objects">The datasets.</param>
        /// <param name="ignoreMissingAttributes">Missing Attributes will be ignored. Om the create, if false object will not created or updated (optional, default to false)</param>
        /// <param name="matchingAttributeId">If this attribute value matches the existing entry, and if the existing entry is in the same structure element as the new one, then the entry will be updated instead of creating a new one. (optional, default to )</param>
        /// <param name="importModus">Add the given objects to all structureElements and branches in the masterdata (optional, default to 0)</param>
        /// <param name="checkAllLanguagesForNull">checks if all attributes (except keys) from defined languages have to be filled (optional, default to true)</param>
        /// <param name="resolveTextconserve">resolve textconserve values to textcontent (optional, default to true)</param>
        /// <returns><see cref="Norlario.Pim.ApiClient.Common.ApiResponse{Statistic}"/></returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostMasterdataObjectsAsync (Guid masterdataId, List<DataObject> objects, bool? ignoreMissingAttributes = false, Guid matchingAttributeId = default(Guid), int? importModus = default(int?), bool? checkAllLanguagesForNull = true, bool? resolveTextconserve = true, CancellationToken cancellationToken = default(CancellationToken)) {
            // verify the required parameter 'masterdataId' is set
            if (masterdataId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'masterdataId' when calling PostMasterdataObjects");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objects' when calling PostMasterdataObjects");

            // The guards above throw ApiException with code 400 locally, before any request is
            // sent, when masterdataId is Guid.Empty or objects is null. The ID is then formatted
            // straight into the path in Guid's default hyphenated form, e.g.
            // /v1/masterdata/3f2504e0-4f89-11d3-9a0c-0305e82c3301/objects, which is why pathParams
            // stays empty.
            var path = string.Format("/v1/masterdata/{0}/objects", masterdataId);

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // This is a fresh copy of the configured default headers, so adding Accept below never
            // changes the shared defaults. Dictionary.Add throws if those defaults already hold an
            // Accept key, so that key must not be set there.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] { "application/json" };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // Accept is added only when a value was selected; otherwise the request goes without
            // one.
            if (httpHeaderAccept != null) {
                headerParams.Add("Accept", httpHeaderAccept);
            }

            // An empty list passes the null guard above and is still serialized and sent as the
            // body.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

            // ignoreMissingAttributes defaults to false, not null, so it is sent on every call
            // unless the caller passes null explicitly.
            if (ignoreMissingAttributes != null)
                queryParams.Add(new KeyValuePair<String, String>("ignoreMissingAttributes", Configuration.ApiClient.ParameterToString(ignoreMissingAttributes))); // query parameter
            // matchingAttributeId is a non-nullable Guid with no check, so it is sent on every
            // call, including when left at its default.
            queryParams.Add(new KeyValuePair<String, String>("matchingAttributeId", Configuration.ApiClient.ParameterToString(matchingAttributeId))); // query parameter
            // importModus defaults to null, so unlike the flags around it, it stays out of the
            // query unless the caller sets it.
            if (importModus != null)
                queryParams.Add(new KeyValuePair<String, String>("importModus", Configuration.ApiClient.ParameterToString(importModus))); // query parameter
            // Both remaining flags default to true and are sent as true unless the caller
            // explicitly passes null.
            if (checkAllLanguagesForNull != null)
                queryParams.Add(new KeyValuePair<String, String>("checkAllLanguagesForNull", Configuration.ApiClient.ParameterToString(checkAllLanguagesForNull))); // query parameter
            if (resolveTextconserve != null)
                queryParams.Add(new KeyValuePair<String, String>("resolveTextconserve", Configuration.ApiClient.ParameterToString(resolveTextconserve))); // query parameter
            // Nothing before this point awaits, so the cancellation token only has an effect from
            // the HTTP call onward.
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // This check runs before deserializing, so a failed call surfaces as the factory's
            // exception rather than as a parse or cast failure. With no factory set, or when it
            // returns null, the response is deserialized whatever its status.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostMasterdataObjects", response);
                if (exception != null) throw exception;
            }

            // The payload arrives wrapped in an envelope, and only its Data, NextPage,
            // MaxDataCount and Message reach the caller.
            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            // The status code and headers come from the raw response, and everything else comes
            // from the envelope.
            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Delete dataset in a masterdata. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <param name="masterdataId">The masterdata ID of the dataset</param>
        /// <param name="objects">The dataset keys</param>
        /// <returns><see cref="Norlario.Pim.ApiClient.Common.ApiResponse{Statistic}"/></returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> DeleteMasterdataObjectsAsync (Guid masterdataId, List<DataObject> objects, CancellationToken cancellationToken = default(CancellationToken)) {
            // verify the required parameter 'masterdataId' is set
            if (masterdataId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'masterdataId' when calling DeleteMasterdataObjects");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objects' when calling DeleteMasterdataObjects");

            // This is the same path as the add call above, so only the HTTP method decides between
            // adding and deleting.
            var path = string.Format("/v1/masterdata/{0}/objects", masterdataId);

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] { "application/json" };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null) {
                headerParams.Add("Accept", httpHeaderAccept);
            }

            // The keys to delete travel as a serialized body on the DELETE request, not in the
            // query.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            // No query parameters are added for a delete, so queryParams goes out empty.
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("DeleteMasterdataObjects", response);
                if (exception != null) throw exception;
            }

            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Get objects of a masterdata by a structureElement and optionally a datakey. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <param name="masterdataId">The masterdata ID.</param>
        /// <param name="structureElementId">The structureElement ID.</param>
        /// <param name="keys">The array of not translated attribute values for an object in the masterdata [&quot;VALUE&quot;]. The value can be returned by the restcall &#x60;MASTERDATA_KEYS&#x60;</param>
        /// <param name="nextPageOffset">Item offset of the items with returned data. (optional, default to 0)</param>
        /// <returns><see cref="Norlario.Pim.ApiClient.Common.ApiResponse{List{DataObject}}"/></returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<DataObject>>> GetMasterdataObjectsByStructureElementAsync (Guid masterdataId, Guid structureElementId, string keys = "", int? nextPageOffset = default(int?), CancellationToken cancellationToken = default(CancellationToken)) {
            // verify the required parameter 'masterdataId' is set
            if (masterdataId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'masterdataId' when calling GetMasterdataObjectsByStructureElement");
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementId' when calling GetMasterdataObjectsByStructureElement");

            // Both IDs are checked against Guid.Empty above and formatted into the path, e.g.
            // /v1/masterdata/{masterdataId}/structureelement/{structureElementId}/objects with
            // each placeholder in hyphenated Guid form.
            var path = string.Format("/v1/masterdata/{0}/structureelement/{1}/objects", masterdataId, structureElementId);

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] { "application/json" };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null) {
                headerParams.Add("Accept", httpHeaderAccept);
            }

            // keys defaults to a non-null value, so it is sent on every call unless the caller
            // passes null explicitly.
            if (keys != null)
                queryParams.Add(new KeyValuePair<String, String>("keys", Configuration.ApiClient.ParameterToString(keys))); // query parameter
            // nextPageOffset defaults to null, so it stays out of the query and is sent only when
            // the caller sets it.
            if (nextPageOffset != null)
                queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("GetMasterdataObjectsByStructureElement", response);
                if (exception != null) throw exception;
            }

            var envelope = (ApiMessageEnvelope<List<DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataObject>>));

            // NextPage and MaxDataCount from the envelope are passed along unchanged for callers
            // that page through the list.
            return new ApiResponse<List<DataObject>>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Assign a masterdata to an assortment. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <param name="masterdataId">The masterdata ID.</param>
        /// <param name="assortmentId">assortment ID to assgin the masterdata</param>
        /// <param name="objects">The masterdata export configuration as a Node-tree</param>
        /// <returns><see cref="Norlario.Pim.ApiClient.Common.ApiResponse{Statistic}"/></returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> AssignMasterdataToAssortmentAsync (Guid masterdataId, Guid assortmentId, List<MasterdataAssortmentObjectNode> objects, CancellationToken cancellationToken = default(CancellationToken)) {
            // verify the required parameter 'masterdataId' is set
            if (masterdataId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'masterdataId' when calling AssignMasterdataToAssortment");
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'assortmentId' when calling AssignMasterdataToAssortment");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objects' when calling AssignMasterdataToAssortment");

            // Both IDs go into the path, masterdata first and then assortment after the assign
            // segment, and the node tree goes in the body.
            var path = string.Format("/v1/masterdata/{0}/assign/{1}", masterdataId, assortmentId);

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] { "application/json" };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null) {
                headerParams.Add("Accept", httpHeaderAccept);
            }

            // The node list is serialized as given, and an empty list is still sent.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("AssignMasterdataToAssortment", response);
                if (exception != null) throw exception;
            }

            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Get attributesetdefgroups. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <param name="structureElementId">only attributesetdefgroups from the given structureElement, optional (optional, default to )</param>
        /// <param name="nextPageOffset">Item offset of the items with returned data. (optional, default to 0)</param>
        /// <returns><see cref="Norlario.Pim.ApiClient.Common.ApiResponse{List{AttributeSetDefGroups}}"/></returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<AttributeSetDefGroups>>> GetMasterdataAttributeSetDefGroupsAsync (Guid structureElementId = default(Guid), int? nextPageOffset = default(int?), CancellationToken cancellationToken = default(CancellationToken)) {

            // There are no required parameters, so nothing is validated and the path carries no
            // IDs.
            var path = "/v1/masterdata/attributesetdefgroups";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] { "application/json" };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null) {
                headerParams.Add("Accept", httpHeaderAccept);
            }

            // structureElementId is sent on every call, also when left at its default. Only
            // nextPageOffset is left out when unset.
            queryParams.Add(new KeyValuePair<String, String>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
            if (nextPageOffset != null)
                queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("GetMasterdataAttributeSetDefGroups", response);
                if (exception != null) throw exception;
            }

            var envelope = (ApiMessageEnvelope<List<AttributeSetDefGroups>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<AttributeSetDefGroups>>));

            return new ApiResponse<List<AttributeSetDefGroups>>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Add attributesetdefgroup to a Masterdata. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <param name="attributeSetDefGroups">Add attributeSetDefGroup object to the masterdata</param>
        /// <returns><see cref="Norlario.Pim.ApiClient.Common.ApiResponse{Statistic}"/></returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostMasterdataAttributeSetDefGroupsAsync (List<AttributeSetDefGroups> attributeSetDefGroups, CancellationToken cancellationToken = default(CancellationToken)) {
            // verify the required parameter 'attributeSetDefGroups' is set
            if (attributeSetDefGroups == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'attributeSetDefGroups' when calling PostMasterdataAttributeSetDefGroups");

            // This is the same path as the list call above, so only the HTTP method tells adding
            // from listing.
            var path = "/v1/masterdata/attributesetdefgroups";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] { "application/json" };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null) {
                headerParams.Add("Accept", httpHeaderAccept);
            }

            // Only the null case is rejected above, so an empty list still goes out as the body.
            if (attributeSetDefGroups != null)
                postBody = Configuration.ApiClient.Serialize(attributeSetDefGroups); // http body (model) parameter
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostMasterdataAttributeSetDefGroups", response);
                if (exception != null) throw exception;
            }

            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Get all assortments. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns><see cref="Norlario.Pim.ApiClient.Common.ApiResponse{List{Assortment}}"/></returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<List<Assortment>>> GetAssortmentsAsync (CancellationToken cancellationToken = default(CancellationToken)) {

            // The call takes no inputs, so there is nothing to validate and no query or body to
            // build.
            var path = "/v1/assortments";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] { "application/json" };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null) {
                headerParams.Add("Accept", httpHeaderAccept);
            }

            // postBody is still null here, so the GET goes out without a body and with an empty
            // query.
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("GetAssortments", response);
                if (exception != null) throw exception;
            }

            var envelope = (ApiMessageEnvelope<List<Assortment>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<Assortment>>));

            return new ApiResponse<List<Assortment>>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

        /// <summary>
        /// Add attributeset objects to an assortment. 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <param name="assortmentId">The assortment ID.</param>
        /// <param name="objects">The objects.</param>
        /// <returns><see cref="Norlario.Pim.ApiClient.Common.ApiResponse{Statistic}"/></returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostAssortmentObjectAttributsetAsync (Guid assortmentId, List<DataPoolObjectAttributeset> objects, CancellationToken cancellationToken = default(CancellationToken)) {
            // verify the required parameter 'assortmentId' is set
            if (assortmentId == default(Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'assortmentId' when calling PostAssortmentObjectAttributset");
            // verify the required parameter 'objects' is set
            if (objects == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'objects' when calling PostAssortmentObjectAttributset");

            // The guards above throw ApiException with code 400 before any request when
            // assortmentId is Guid.Empty or objects is null. The assortment ID goes into the path
            // and the objects go into the body.
            var path = string.Format("/v1/assortment/{0}/objects/attributset", assortmentId);

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] { "application/json" };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null) {
                headerParams.Add("Accept", httpHeaderAccept);
            }

            // An empty list passes the null guard and is still serialized and sent.
            if (objects != null)
                postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // As in the other calls, the factory sees the raw response first, and without one the
            // envelope is deserialized regardless of status.
            if (ExceptionFactory != null) {
                Exception exception = ExceptionFactory("PostAssortmentObjectAttributset", response);
                if (exception != null) throw exception;
            }

            var envelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));

            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), envelope.Data, envelope.NextPage, envelope.MaxDataCount) { Message = envelope.Message };
        }

    }
}
