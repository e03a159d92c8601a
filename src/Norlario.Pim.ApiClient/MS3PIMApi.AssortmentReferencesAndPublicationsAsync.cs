/*
 * Wraps eight endpoints of the assortment and publication service as async methods on the partial
 * MS3PIMApi class. Each method follows the same path: it checks its required arguments and throws
 * ApiException with code 400 before any request is made, then builds the URL and parameter
 * collections. It copies Configuration.DefaultHeader, lets Configuration.ApiClient choose the
 * Content-Type and Accept values and serializes a JSON body when there is one. After awaiting
 * CallApiAsync it hands the raw response to ExceptionFactory, and finally deserializes an
 * ApiMessageEnvelope<T> whose Data, NextPage, MaxDataCount and Message are copied into the
 * returned ApiResponse<T>. The only shared state is Configuration and ExceptionFactory, which
 * every call reads afresh, so changing either affects later calls.
 */
using RestSharp;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace Norlario.Pim.ApiClient {
  public partial class MS3PIMApi {
    /// <summary>
    /// POSTs a list of tree nodes to a URL that embeds the target tree id and returns the server's
    /// Statistic. A null list is rejected, but an empty list passes the check and is sent as an
    /// empty JSON array.
    /// </summary>
    public async Task<ApiResponse<Statistic>> MoveAssortmentNodesAsync (Guid targetAssortmentTreeId, List<TreeNode> treeNodes, CancellationToken cancellationToken = default(CancellationToken)) {
      // Guid is a value type and cannot be null, so the default Guid counts as "not supplied" and
      // is rejected like a null reference.
      if (targetAssortmentTreeId == default(Guid)) {
        throw new ApiException(400, "Missing required parameter 'targetAssortmentTreeId' when calling MoveAssortmentNodes");
      }
      // verify the required parameter 'treeNodes' is set
      if (treeNodes == null) {
        throw new ApiException(400, "Missing required parameter 'treeNodes' when calling MoveAssortmentNodes");
      }

      // The id is written straight into the path with Guid's default hyphenated format, which is
      // why pathParams stays empty and CallApiAsync has no placeholders to fill.
      var path = string.Format("/v1/assortment/node/{0}/move", targetAssortmentTreeId);

      var pathParams = new Dictionary<String, String>();
      var queryParams = new List<KeyValuePair<String, String>>();
      // The defaults are copied so that adding Accept below does not change the shared
      // Configuration.DefaultHeader for other calls. Dictionary.Add throws if the copy already
      // holds a key spelled exactly "Accept".
      var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
      var formParams = new Dictionary<String, String>();
      var fileParams = new Dictionary<String, FileParameter>();
      Object postBody = null;

      // to determine the Content-Type header
      String[] httpContentTypes = new String[] {};
      // No content types are declared, so the Content-Type passed on is whatever
      // SelectHeaderContentType yields for an empty array.
      String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

      // to determine the Accept header
      String[] httpHeaderAccepts = new String[] { "application/json" };
      String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
      // Accept is added only when SelectHeaderAccept returns a value; otherwise the request goes
      // out with whatever the default headers hold.
      if (localVarHttpHeaderAccept != null)
        headerParams.Add("Accept", localVarHttpHeaderAccept);

      // Because null was already rejected above and any non-null reference satisfies "is Object",
      // this branch always runs and the node list always becomes the body.
      if (treeNodes != null && treeNodes is Object) {
        postBody = Configuration.ApiClient.Serialize(treeNodes); // http body (model) parameter
      }

      // make the HTTP request
      RestResponse localVarResponse = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
        Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
        pathParams, httpContentType, cancellationToken);

      // ExceptionFactory decides from the method name and raw response whether the call failed.
      // When it is unset, or returns null, execution continues to deserialization whatever the
      // HTTP status was.
      if (ExceptionFactory != null) {
        Exception exception = ExceptionFactory("MoveAssortmentNodes", localVarResponse);
        if (exception != null) throw exception;
      }

      // The envelope carries the payload plus paging and message fields. If Deserialize returns
      // null, the member reads in the return statement throw NullReferenceException.
      ApiMessageEnvelope<Statistic> localVarApiMessageEnvelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<Statistic>));

      // Status code and headers come from the raw RestResponse, while the payload, NextPage,
      // MaxDataCount and Message come from the deserialized envelope.
      return new ApiResponse<Statistic>(localVarResponse.StatusCode,
        localVarResponse.Headers.ToHeaderDictionary(),
        localVarApiMessageEnvelope.Data, localVarApiMessageEnvelope.NextPage, localVarApiMessageEnvelope.MaxDataCount) { Message = localVarApiMessageEnvelope.Message };
    }

    /// <summary>
    /// Removes the given object references with an HTTP DELETE. It shares its URL with
    /// GetAssortmentReferencesAsync and PostAssortmentReferencesAsync, so only the HTTP method
    /// tells the server which operation is meant.
    /// </summary>
    public async Task<ApiResponse<Statistic>> DeleteAssortmentReferencesAsync (List<ObjectReference> objects, CancellationToken cancellationToken = default(CancellationToken)) {
      // verify the required parameter 'objects' is set
      if (objects == null) {
        throw new ApiException(400, "Missing required parameter 'objects' when calling DeleteAssortmentReferences");
      }

      var path = "/v1/assortment/references";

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
      String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
      if (localVarHttpHeaderAccept != null)
        headerParams.Add("Accept", localVarHttpHeaderAccept);

      // Unlike many DELETE calls, this one carries the serialized reference list as its request
      // body; it always does so once the null check above has passed.
      if (objects != null && objects is Object) {
        postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
      }

      // make the HTTP request
      RestResponse localVarResponse = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
        Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
        pathParams, httpContentType, cancellationToken);

      // Error handling is the same as in the other methods: only an exception built by
      // ExceptionFactory stops the method before deserialization.
      if (ExceptionFactory != null) {
        Exception exception = ExceptionFactory("DeleteAssortmentReferences", localVarResponse);
        if (exception != null) throw exception;
      }

      // A delete answers with the same Statistic envelope that the POST methods in this class
      // return.
      ApiMessageEnvelope<Statistic> localVarApiMessageEnvelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<Statistic>));

      return new ApiResponse<Statistic>(localVarResponse.StatusCode,
        localVarResponse.Headers.ToHeaderDictionary(),
        localVarApiMessageEnvelope.Data, localVarApiMessageEnvelope.NextPage, localVarApiMessageEnvelope.MaxDataCount) { Message = localVarApiMessageEnvelope.Message };
    }

    /// <summary>
    /// Reads object references with a GET and no body. Both filters are optional query parameters
    /// and are added only when they are non-null.
    /// </summary>
    public async Task<ApiResponse<List<ObjectReference>>> GetAssortmentReferencesAsync (string objectIds = "" , int? nextPageOffset = default(int?), CancellationToken cancellationToken = default(CancellationToken)) {
      var path = "/v1/assortment/references";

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
      String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
      if (localVarHttpHeaderAccept != null)
        headerParams.Add("Accept", localVarHttpHeaderAccept);

      // objectIds defaults to a non-null value, so the "objectIds" query key is sent on every call
      // unless the caller explicitly passes null.
      if (objectIds != null) queryParams.Add(new KeyValuePair<String, String>("objectIds", Configuration.ApiClient.ParameterToString(objectIds))); // query parameter
      // nextPageOffset is sent only when it has a value; for example, passing 50 adds
      // "nextPageOffset" with the text ParameterToString produces for 50. The paging state for the
      // next call comes back in the envelope's NextPage.
      if (nextPageOffset != null) queryParams.Add(new KeyValuePair<String, String>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

      // make the HTTP request
      RestResponse localVarResponse = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
        Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
        pathParams, httpContentType, cancellationToken);

      if (ExceptionFactory != null) {
        Exception exception = ExceptionFactory("GetAssortmentReferences", localVarResponse);
        if (exception != null) throw exception;
      }

      // The payload is a list of ObjectReference, the same type that the delete and post methods
      // send as their bodies.
      ApiMessageEnvelope<List<ObjectReference>> localVarApiMessageEnvelope = (ApiMessageEnvelope<List<ObjectReference>>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<List<ObjectReference>>));

      return new ApiResponse<List<ObjectReference>>(localVarResponse.StatusCode,
        localVarResponse.Headers.ToHeaderDictionary(),
        localVarApiMessageEnvelope.Data, localVarApiMessageEnvelope.NextPage, localVarApiMessageEnvelope.MaxDataCount) { Message = localVarApiMessageEnvelope.Message };
    }

    /// <summary>
    /// Sends a list of object references with POST to the shared references URL. The server reports
    /// the outcome as a Statistic.
    /// </summary>
    public async Task<ApiResponse<Statistic>> PostAssortmentReferencesAsync (List<ObjectReference> objects, CancellationToken cancellationToken = default(CancellationToken)) {
      // verify the required parameter 'objects' is set
      if (objects == null) {
        throw new ApiException(400, "Missing required parameter 'objects' when calling PostAssortmentReferences");
      }

      var path = "/v1/assortment/references";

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
      String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
      if (localVarHttpHeaderAccept != null)
        headerParams.Add("Accept", localVarHttpHeaderAccept);

      // Always true after the null check, so the list is always serialized, even when it is empty.
      if (objects != null && objects is Object) {
        postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
      }

      // make the HTTP request
      RestResponse localVarResponse = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
        Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
        pathParams, httpContentType, cancellationToken);

      // A non-null exception from the factory is thrown before any attempt to read the body.
      if (ExceptionFactory != null) {
        Exception exception = ExceptionFactory("PostAssortmentReferences", localVarResponse);
        if (exception != null) throw exception;
      }

      ApiMessageEnvelope<Statistic> localVarApiMessageEnvelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<Statistic>));

      return new ApiResponse<Statistic>(localVarResponse.StatusCode,
        localVarResponse.Headers.ToHeaderDictionary(),
        localVarApiMessageEnvelope.Data, localVarApiMessageEnvelope.NextPage, localVarApiMessageEnvelope.MaxDataCount) { Message = localVarApiMessageEnvelope.Message };
    }

    /// <summary>
    /// Reads assortment object tables with a GET. It can filter only by objectIds and has no offset
    /// parameter, yet the response still carries NextPage and MaxDataCount from the envelope.
    /// </summary>
    public async Task<ApiResponse<List<AssortmentObjectTable>>> GetAssortmentObjectTablesAsync (string objectIds = "" , CancellationToken cancellationToken = default(CancellationToken)) {
      var path = "/v1/assortment/objecttables";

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
      String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
      if (localVarHttpHeaderAccept != null)
        headerParams.Add("Accept", localVarHttpHeaderAccept);

      // As in GetAssortmentReferencesAsync, the objectIds default is non-null, so the query key is
      // present unless null is passed.
      if (objectIds != null) queryParams.Add(new KeyValuePair<String, String>("objectIds", Configuration.ApiClient.ParameterToString(objectIds))); // query parameter

      // make the HTTP request
      RestResponse localVarResponse = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
        Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
        pathParams, httpContentType, cancellationToken);

      if (ExceptionFactory != null) {
        Exception exception = ExceptionFactory("GetAssortmentObjectTables", localVarResponse);
        if (exception != null) throw exception;
      }

      // The envelope's Data is a list of AssortmentObjectTable, the same type that
      // PostAssortmentObjectTablesAsync sends.
      ApiMessageEnvelope<List<AssortmentObjectTable>> localVarApiMessageEnvelope = (ApiMessageEnvelope<List<AssortmentObjectTable>>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<List<AssortmentObjectTable>>));

      return new ApiResponse<List<AssortmentObjectTable>>(localVarResponse.StatusCode,
        localVarResponse.Headers.ToHeaderDictionary(),
        localVarApiMessageEnvelope.Data, localVarApiMessageEnvelope.NextPage, localVarApiMessageEnvelope.MaxDataCount) { Message = localVarApiMessageEnvelope.Message };
    }

    /// <summary>
    /// Posts a list of object tables to the same URL that the GET above reads from and returns a
    /// Statistic. Only a null list is refused.
    /// </summary>
    public async Task<ApiResponse<Statistic>> PostAssortmentObjectTablesAsync (List<AssortmentObjectTable> tables, CancellationToken cancellationToken = default(CancellationToken)) {
      // verify the required parameter 'tables' is set
      if (tables == null) {
        throw new ApiException(400, "Missing required parameter 'tables' when calling PostAssortmentObjectTables");
      }

      var path = "/v1/assortment/objecttables";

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
      String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
      if (localVarHttpHeaderAccept != null)
        headerParams.Add("Accept", localVarHttpHeaderAccept);

      // Always true once tables is known to be non-null, so the list is always sent as the body.
      if (tables != null && tables is Object) {
        postBody = Configuration.ApiClient.Serialize(tables); // http body (model) parameter
      }

      // make the HTTP request
      RestResponse localVarResponse = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
        Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
        pathParams, httpContentType, cancellationToken);

      // Uses the "PostAssortmentObjectTables" name so that ExceptionFactory can tell this call
      // apart from the GET on the same URL.
      if (ExceptionFactory != null) {
        Exception exception = ExceptionFactory("PostAssortmentObjectTables", localVarResponse);
        if (exception != null) throw exception;
      }

      ApiMessageEnvelope<Statistic> localVarApiMessageEnvelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<Statistic>));

      return new ApiResponse<Statistic>(localVarResponse.StatusCode,
        localVarResponse.Headers.ToHeaderDictionary(),
        localVarApiMessageEnvelope.Data, localVarApiMessageEnvelope.NextPage, localVarApiMessageEnvelope.MaxDataCount) { Message = localVarApiMessageEnvelope.Message };
    }

    /// <summary>
    /// Links an assortment to a publication and posts node objects for that link. Both ids and the
    /// list are required, and they are checked in parameter order, so the first missing one
    /// determines the error message.
    /// </summary>
    public async Task<ApiResponse<Statistic>> AssignAssortmentToPublicationAsync (Guid assortmentId, Guid publicationId, List<AssortmentPublicationObjectNode> objects, CancellationToken cancellationToken = default(CancellationToken)) {
      // Default Guids are refused because they cannot be told apart from an id that was never set.
      if (assortmentId == default(Guid)) {
        throw new ApiException(400, "Missing required parameter 'assortmentId' when calling AssignAssortmentToPublication");
      }
      if (publicationId == default(Guid)) {
        throw new ApiException(400, "Missing required parameter 'publicationId' when calling AssignAssortmentToPublication");
      }
      // verify the required parameter 'objects' is set
      if (objects == null) {
        throw new ApiException(400, "Missing required parameter 'objects' when calling AssignAssortmentToPublication");
      }

      // The assortment id is formatted into the first slot and the publication id into the second,
      // so swapping the arguments targets a different resource without raising any local error.
      var path = string.Format("/v1/assortment/{0}/assign/{1}", assortmentId, publicationId);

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
      String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
      if (localVarHttpHeaderAccept != null)
        headerParams.Add("Accept", localVarHttpHeaderAccept);

      // Always runs after the null check above, so the node list is always serialized into the
      // body.
      if (objects != null && objects is Object) {
        postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter
      }

      // make the HTTP request
      RestResponse localVarResponse = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
        Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
        pathParams, httpContentType, cancellationToken);

      // An exception from the factory is thrown before any attempt to read the Statistic envelope.
      if (ExceptionFactory != null) {
        Exception exception = ExceptionFactory("AssignAssortmentToPublication", localVarResponse);
        if (exception != null) throw exception;
      }

      ApiMessageEnvelope<Statistic> localVarApiMessageEnvelope = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<Statistic>));

      return new ApiResponse<Statistic>(localVarResponse.StatusCode,
        localVarResponse.Headers.ToHeaderDictionary(),
        localVarApiMessageEnvelope.Data, localVarApiMessageEnvelope.NextPage, localVarApiMessageEnvelope.MaxDataCount) { Message = localVarApiMessageEnvelope.Message };
    }

    /// <summary>
    /// Lists publications with a bodiless GET that takes no filter or paging arguments; only the
    /// cancellation token can be supplied.
    /// </summary>
    public async Task<ApiResponse<List<Publication>>> GetPublicationsAsync (CancellationToken cancellationToken = default(CancellationToken)) {
      var path = "/v1/publications";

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
      // Accept negotiation is the same as in the other methods, even though this call has no body
      // and no query string.
      String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
      if (localVarHttpHeaderAccept != null)
        headerParams.Add("Accept", localVarHttpHeaderAccept);

      // make the HTTP request
      RestResponse localVarResponse = (RestResponse)await Configuration.ApiClient.CallApiAsync(path,
        Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
        pathParams, httpContentType, cancellationToken);

      // When no exception is produced, an error response still flows into deserialization below.
      if (ExceptionFactory != null) {
        Exception exception = ExceptionFactory("GetPublications", localVarResponse);
        if (exception != null) throw exception;
      }

      // The envelope's Data is a list of Publication. Its NextPage and MaxDataCount are passed
      // through unchanged even though this method has no way to request a later page.
      ApiMessageEnvelope<List<Publication>> localVarApiMessageEnvelope = (ApiMessageEnvelope<List<Publication>>) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ApiMessageEnvelope<List<Publication>>));

      return new ApiResponse<List<Publication>>(localVarResponse.StatusCode,
        localVarResponse.Headers.ToHeaderDictionary(),
        localVarApiMessageEnvelope.Data, localVarApiMessageEnvelope.NextPage, localVarApiMessageEnvelope.MaxDataCount) { Message = localVarApiMessageEnvelope.Message };
    }
  }
}
