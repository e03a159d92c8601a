/*
 * Wraps eight endpoints under /v1/digitalasset as async methods on the partial MS3PIMApi class,
 * all built from one sequence of steps. Methods with required arguments reject a missing one with
 * an ApiException carrying 400 before any request goes out. Each then builds its own path, query
 * list, header copy and optional serialized body, and passes them with an HTTP verb to
 * Configuration.ApiClient.CallApiAsync. ExceptionFactory may turn the response into a thrown
 * exception; otherwise it is deserialized into an ApiMessageEnvelope whose Data, NextPage,
 * MaxDataCount and Message are copied into the returned ApiResponse.
 */
using System.Linq;
using Norlario.Pim.ApiClient.Common;

namespace Norlario.Pim.ApiClient {
	/// <summary>
	/// Represents a collection of functions to interact with the API endpoints
	/// </summary>
	public partial class MS3PIMApi {
		/// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
		/// <returns>Task of ApiResponse (List&lt;DataPoolObjectValue&gt;)</returns>
		public async System.Threading.Tasks.Task<Common.ApiResponse<System.Collections.Generic.List<Model.DataPoolObjectValue>>> GetDigitalAssetObjectsValuesAsync(string structureElementName, string attributeNames, System.Collections.Generic.List<System.Guid> objectGuids, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// verify the required parameter 'structureElementName' is set
			if (structureElementName == null)
				throw new Common.ApiException(400, "Missing required parameter 'structureElementName' when calling GetDigitalAssetObjectsValues");
			// verify the required parameter 'attributeNames' is set
			if (attributeNames == null)
				throw new Common.ApiException(400, "Missing required parameter 'attributeNames' when calling GetDigitalAssetObjectsValues");
			// verify the required parameter 'objectGuids' is set
			if (objectGuids == null)
				throw new Common.ApiException(400, "Missing required parameter 'objectGuids' when calling GetDigitalAssetObjectsValues");

			// DeleteDigitalAssetObjectValuesAsync uses this same path, so the HTTP verb alone
			// tells the two calls apart: POST reads values here, DELETE removes them there.
			var path = "/v1/digitalasset/objects/values";

			// No placeholders are substituted through this dictionary in this file; methods that
			// need ids in the route format them into the path string instead, so it is always
			// passed empty.
			var pathParams = new System.Collections.Generic.Dictionary<string, string>();
			// A list of pairs is used rather than a dictionary, so the order of the Add calls
			// below is the order handed to CallApiAsync.
			var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();

			// The dictionary is copied from Configuration.DefaultHeader so that adding Accept for
			// this one call does not change the shared defaults seen by later calls.
			var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
			// Form and file parameters are not used by any endpoint in this file, but CallApiAsync
			// takes them positionally, so empty collections are still built.
			var formParams = new System.Collections.Generic.Dictionary<string, string>();
			var fileParams = new System.Collections.Generic.Dictionary<string, RestSharp.FileParameter>();
			// Stays null for calls without a body; it is only replaced by a serialized model when
			// the endpoint sends one.
			object postBody = null;


			// No request content types are listed, so whatever SelectHeaderContentType returns for
			// an empty array is what CallApiAsync receives.
			var contentTypes = new string[0];
			var contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

			// to determine the Accept header
			var accepts = new string[] {
				"application/json"
			};
			// Only one accepted type is offered, and the header is added only when the selection
			// is not null, so a null result means no Accept header on the request.
			var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
			// Dictionary.Add throws if the copied default headers already contain an Accept key,
			// so DefaultHeader must not carry one.
			if (accept != null)
				headerParams.Add("Accept", accept);
			// The guid list travels in the request body while the two strings go into the query,
			// which is why this read is a POST rather than a GET. After the null checks above, the
			// list is never null here.
			if (objectGuids != null) postBody = Configuration.ApiClient.Serialize(objectGuids); // http body (model) parameter

			// Query pairs are added in the order structureElementName then attributeNames, each
			// converted through ParameterToString.
			if (structureElementName != null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("structureElementName", Configuration.ApiClient.ParameterToString(structureElementName))); // query parameter
			// attributeNames is sent as one string; any splitting into several names is left to
			// the server.
			if (attributeNames != null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("attributeNames", Configuration.ApiClient.ParameterToString(attributeNames))); // query parameter

			// make the HTTP request
			RestSharp.RestResponse response = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(
				path, RestSharp.Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
				pathParams, contentType, cancellationToken);
			
			// When no ExceptionFactory is set, the status code is not checked here at all and the
			// response goes straight to deserialization.
			if (ExceptionFactory != null)
			{
				// The operation name lets the factory tell which call produced the response;
				// returning null means the response is accepted.
				System.Exception exception = ExceptionFactory("GetDigitalAssetObjectsValues", response);
				// Throwing here skips deserialization, so the caller sees the factory's exception
				// instead of a result.
				if (exception != null) throw exception;
			}

			// The body is read as an envelope wrapping the list. The direct cast throws
			// InvalidCastException if Deserialize returns another type, and a null result makes
			// the member reads below throw NullReferenceException.
			var result = (Common.ApiMessageEnvelope<System.Collections.Generic.List<Model.DataPoolObjectValue>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<System.Collections.Generic.List<Model.DataPoolObjectValue>>));
			// Status and headers come from the HTTP response, while Data, NextPage and
			// MaxDataCount come from the envelope; Message is set afterwards through the object
			// initializer.
			return new Common.ApiResponse<System.Collections.Generic.List<Model.DataPoolObjectValue>>(response.StatusCode,
			  response.Headers.ToHeaderDictionary(),
			  result.Data, result.NextPage, result.MaxDataCount) { Message = result.Message };
        }

		/// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
		/// <returns>Task of ApiResponse (Statistic)</returns>
		public async System.Threading.Tasks.Task<Common.ApiResponse<Model.Statistic>> DeleteDigitalAssetObjectValuesAsync(System.Collections.Generic.List<Model.ObjectValueReference> dataPoolObjectValueReferences, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// verify the required parameter 'dataPoolObjectValueReferences' is set
			if (dataPoolObjectValueReferences == null)
				throw new Common.ApiException(400, "Missing required parameter 'dataPoolObjectValueReferences' when calling DeleteDigitalAssetObjectValues");

			// Same path as the values read above; the DELETE verb selects deletion here.
			var path = "/v1/digitalasset/objects/values";

			var pathParams = new System.Collections.Generic.Dictionary<string, string>();
			var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();

			// Copied per call for the same reason as in the other methods, so the Accept header
			// added below never leaks into DefaultHeader.
			var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
			var formParams = new System.Collections.Generic.Dictionary<string, string>();
			var fileParams = new System.Collections.Generic.Dictionary<string, RestSharp.FileParameter>();
			object postBody = null;


			var contentTypes = new string[0];
			var contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

			// to determine the Accept header
			var accepts = new string[] {
				"application/json"
			};
			var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
			if (accept != null)
				headerParams.Add("Accept", accept);
			// The references are sent as a body on a DELETE request; no query parameters are
			// added, so the body alone identifies what is removed.
			if (dataPoolObjectValueReferences != null) postBody = Configuration.ApiClient.Serialize(dataPoolObjectValueReferences); // http body (model) parameter

			// make the HTTP request
			RestSharp.RestResponse response = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(
				path, RestSharp.Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
				pathParams, contentType, cancellationToken);
			
			// Without a factory a failed DELETE is still deserialized as if it had succeeded, so
			// error detection then rests entirely on the returned status code.
			if (ExceptionFactory != null)
			{
				System.Exception exception = ExceptionFactory("DeleteDigitalAssetObjectValues", response);
				if (exception != null) throw exception;
			}

			// The reply is read as a Statistic inside the envelope rather than as the deleted
			// items.
			var result = (Common.ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<Model.Statistic>));
			return new Common.ApiResponse<Model.Statistic>(response.StatusCode,
			  response.Headers.ToHeaderDictionary(),
			  result.Data, result.NextPage, result.MaxDataCount) { Message = result.Message };
        }

		/// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
		/// <returns>Task of ApiResponse (Statistic)</returns>
		public async System.Threading.Tasks.Task<Common.ApiResponse<Model.Statistic>> PostDigitalAssetObjectAttributsetAsync(System.Guid digitalassetId, System.Collections.Generic.List<Model.DataPoolObjectAttributeset> objects, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// verify the required parameter 'digitalassetId' is set
			if (digitalassetId == default(System.Guid))
				throw new Common.ApiException(400, "Missing required parameter 'digitalassetId' when calling PostDigitalAssetObjectAttributset");
			// verify the required parameter 'objects' is set
			if (objects == null)
				throw new Common.ApiException(400, "Missing required parameter 'objects' when calling PostDigitalAssetObjectAttributset");

			// string.Format writes the Guid in its default hyphenated form, so the id becomes a
			// route segment directly and pathParams stays empty.
			var path = string.Format("/v1/digitalasset/{0}/objects/attributset", digitalassetId);

			var pathParams = new System.Collections.Generic.Dictionary<string, string>();
			var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();

			var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
			var formParams = new System.Collections.Generic.Dictionary<string, string>();
			var fileParams = new System.Collections.Generic.Dictionary<string, RestSharp.FileParameter>();
			object postBody = null;


			var contentTypes = new string[0];
			var contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

			// to determine the Accept header
			var accepts = new string[] {
				"application/json"
			};
			var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
			if (accept != null)
				headerParams.Add("Accept", accept);
			// The list of attribute sets is the whole payload; the target asset is identified only
			// by the route.
			if (objects != null) postBody = Configuration.ApiClient.Serialize(objects); // http body (model) parameter

			// make the HTTP request
			RestSharp.RestResponse response = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(
				path, RestSharp.Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
				pathParams, contentType, cancellationToken);
			
			if (ExceptionFactory != null)
			{
				System.Exception exception = ExceptionFactory("PostDigitalAssetObjectAttributset", response);
				if (exception != null) throw exception;
			}

			// Like the other write calls, the result is a Statistic envelope, not the posted
			// objects.
			var result = (Common.ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<Model.Statistic>));
			return new Common.ApiResponse<Model.Statistic>(response.StatusCode,
			  response.Headers.ToHeaderDictionary(),
			  result.Data, result.NextPage, result.MaxDataCount) { Message = result.Message };
        }

		/// <summary>
		/// Get asset attributeset definition groups of all digital asset schemas or groups of a distinct digital asset structure element
		/// </summary>
		/// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
		/// <param name="structureElementId"> (optional, default to )</param>
		/// <param name="nextPageOffset"> (optional)</param>
		/// <returns>Task of ApiResponse (List&lt;AttributeSetDefGroups&gt;)</returns>
		public async System.Threading.Tasks.Task<Common.ApiResponse<System.Collections.Generic.List<Model.AttributeSetDefGroups>>> GetDigitalAssetAttributeSetDefGroupsAsync(System.Guid structureElementId = default(System.Guid), int? nextPageOffset = default(int?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// Shares this path with PostDigitalAssetAttributeSetDefGroupsAsync; GET reads and POST
			// writes.
			var path = "/v1/digitalasset/attributesetdefgroups";

			var pathParams = new System.Collections.Generic.Dictionary<string, string>();
			var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();

			var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
			var formParams = new System.Collections.Generic.Dictionary<string, string>();
			var fileParams = new System.Collections.Generic.Dictionary<string, RestSharp.FileParameter>();
			object postBody = null;


			var contentTypes = new string[0];
			var contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

			// to determine the Accept header
			var accepts = new string[] {
				"application/json"
			};
			var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
			if (accept != null)
				headerParams.Add("Accept", accept);

			// A Guid is a value type and cannot be null, so this query parameter is always sent,
			// including when the caller leaves structureElementId at its default.
			queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
			// The offset is sent only when the caller supplies one, so the first call can omit it
			// and a later call can pass a value such as the NextPage copied into a previous
			// response.
			if (nextPageOffset!= null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

			// make the HTTP request
			RestSharp.RestResponse response = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(
				path, RestSharp.Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
				pathParams, contentType, cancellationToken);
			
			if (ExceptionFactory != null)
			{
				System.Exception exception = ExceptionFactory("GetDigitalAssetAttributeSetDefGroups", response);
				if (exception != null) throw exception;
			}

			// Deserialized as an envelope of a list of groups; NextPage and MaxDataCount from the
			// envelope reach the caller through the ApiResponse below.
			var result = (Common.ApiMessageEnvelope<System.Collections.Generic.List<Model.AttributeSetDefGroups>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<System.Collections.Generic.List<Model.AttributeSetDefGroups>>));
			return new Common.ApiResponse<System.Collections.Generic.List<Model.AttributeSetDefGroups>>(response.StatusCode,
			  response.Headers.ToHeaderDictionary(),
			  result.Data, result.NextPage, result.MaxDataCount) { Message = result.Message };
        }

		/// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
		/// <returns>Task of ApiResponse (Statistic)</returns>
		public async System.Threading.Tasks.Task<Common.ApiResponse<Model.Statistic>> PostDigitalAssetAttributeSetDefGroupsAsync(System.Collections.Generic.List<Model.AttributeSetDefGroups> attributeSetDefGroups, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// verify the required parameter 'attributeSetDefGroups' is set
			if (attributeSetDefGroups == null)
				throw new Common.ApiException(400, "Missing required parameter 'attributeSetDefGroups' when calling PostDigitalAssetAttributeSetDefGroups");

			// Same path as the GET above, distinguished only by the POST verb.
			var path = "/v1/digitalasset/attributesetdefgroups";

			var pathParams = new System.Collections.Generic.Dictionary<string, string>();
			var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();

			var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
			var formParams = new System.Collections.Generic.Dictionary<string, string>();
			var fileParams = new System.Collections.Generic.Dictionary<string, RestSharp.FileParameter>();
			object postBody = null;


			var contentTypes = new string[0];
			var contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

			// to determine the Accept header
			var accepts = new string[] {
				"application/json"
			};
			var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
			if (accept != null)
				headerParams.Add("Accept", accept);
			// The whole group list goes in the body; no query parameters or route ids are added
			// for this call.
			if (attributeSetDefGroups != null) postBody = Configuration.ApiClient.Serialize(attributeSetDefGroups); // http body (model) parameter

			// make the HTTP request
			RestSharp.RestResponse response = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(
				path, RestSharp.Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
				pathParams, contentType, cancellationToken);
			
			if (ExceptionFactory != null)
			{
				System.Exception exception = ExceptionFactory("PostDigitalAssetAttributeSetDefGroups", response);
				if (exception != null) throw exception;
			}

			// The write result is a Statistic envelope, read the same way as for the other POST
			// and DELETE calls.
			var result = (Common.ApiMessageEnvelope<Model.Statistic>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<Model.Statistic>));
			return new Common.ApiResponse<Model.Statistic>(response.StatusCode,
			  response.Headers.ToHeaderDictionary(),
			  result.Data, result.NextPage, result.MaxDataCount) { Message = result.Message };
        }

		/// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
		/// <param name="keys"> (optional, default to )</param>
		/// <param name="nextPageOffset"> (optional)</param>
		/// <returns>Task of ApiResponse (List&lt;DataObject&gt;)</returns>
		public async System.Threading.Tasks.Task<Common.ApiResponse<System.Collections.Generic.List<Model.DataObject>>> GetDigitalAssetObjectsByStructureElementAsync(System.Guid digitalassetId, System.Guid structureElementId, string keys = "", int? nextPageOffset = default(int?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// verify the required parameter 'digitalassetId' is set
			if (digitalassetId == default(System.Guid))
				throw new Common.ApiException(400, "Missing required parameter 'digitalassetId' when calling GetDigitalAssetObjectsByStructureElement");
			// verify the required parameter 'structureElementId' is set
			if (structureElementId == default(System.Guid))
				throw new Common.ApiException(400, "Missing required parameter 'structureElementId' when calling GetDigitalAssetObjectsByStructureElement");

			// Both ids are formatted into the route in order: digitalassetId first, then
			// structureElementId. Swapping the arguments would address a different resource
			// without any error here.
			var path = string.Format("/v1/digitalasset/{0}/structureelement/{1}/objects", digitalassetId, structureElementId);

			var pathParams = new System.Collections.Generic.Dictionary<string, string>();
			var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();

			var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
			var formParams = new System.Collections.Generic.Dictionary<string, string>();
			var fileParams = new System.Collections.Generic.Dictionary<string, RestSharp.FileParameter>();
			object postBody = null;


			var contentTypes = new string[0];
			var contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

			// to determine the Accept header
			var accepts = new string[] {
				"application/json"
			};
			var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
			if (accept != null)
				headerParams.Add("Accept", accept);

			// Because keys defaults to an empty string rather than null, this parameter is added
			// even when the caller omits it; only an explicit null leaves it out of the query.
			if (keys != null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("keys", Configuration.ApiClient.ParameterToString(keys))); // query parameter
			// Like the other paged read, the offset is included only when it has a value, so a
			// call without it asks for the first page.
			if (nextPageOffset!= null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("nextPageOffset", Configuration.ApiClient.ParameterToString(nextPageOffset))); // query parameter

			// make the HTTP request
			RestSharp.RestResponse response = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(
				path, RestSharp.Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
				pathParams, contentType, cancellationToken);
			
			if (ExceptionFactory != null)
			{
				System.Exception exception = ExceptionFactory("GetDigitalAssetObjectsByStructureElement", response);
				if (exception != null) throw exception;
			}

			// NextPage and MaxDataCount are passed through unchanged, so the caller drives any
			// further paging by calling again with an offset.
			var result = (Common.ApiMessageEnvelope<System.Collections.Generic.List<Model.DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<System.Collections.Generic.List<Model.DataObject>>));
			return new Common.ApiResponse<System.Collections.Generic.List<Model.DataObject>>(response.StatusCode,
			  response.Headers.ToHeaderDictionary(),
			  result.Data, result.NextPage, result.MaxDataCount) { Message = result.Message };
        }

		/// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
		/// <returns>Task of ApiResponse (List&lt;DataObject&gt;)</returns>
		public async System.Threading.Tasks.Task<Common.ApiResponse<System.Collections.Generic.List<Model.DataObject>>> SearchDigitalAssetObjectsAsync(System.Collections.Generic.List<Model.ObjectNode> filterObjectNodes, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// verify the required parameter 'filterObjectNodes' is set
			if (filterObjectNodes == null)
				throw new Common.ApiException(400, "Missing required parameter 'filterObjectNodes' when calling SearchDigitalAssetObjects");

			// The same path is read by GetDigitalAssetObjectInfosAsync with GET; here POST is used
			// because the filter nodes travel as a body.
			var path = "/v1/digitalasset/objects";

			var pathParams = new System.Collections.Generic.Dictionary<string, string>();
			var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();

			var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
			var formParams = new System.Collections.Generic.Dictionary<string, string>();
			var fileParams = new System.Collections.Generic.Dictionary<string, RestSharp.FileParameter>();
			object postBody = null;


			var contentTypes = new string[0];
			var contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

			// to determine the Accept header
			var accepts = new string[] {
				"application/json"
			};
			var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
			if (accept != null)
				headerParams.Add("Accept", accept);
			// The filter nodes are the only search input; no query parameters are added, so paging
			// options cannot be passed to this call.
			if (filterObjectNodes != null) postBody = Configuration.ApiClient.Serialize(filterObjectNodes); // http body (model) parameter

			// make the HTTP request
			RestSharp.RestResponse response = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(
				path, RestSharp.Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
				pathParams, contentType, cancellationToken);
			
			if (ExceptionFactory != null)
			{
				System.Exception exception = ExceptionFactory("SearchDigitalAssetObjects", response);
				if (exception != null) throw exception;
			}

			// The search returns full data objects in the envelope, while the GET on the same path
			// returns object nodes.
			var result = (Common.ApiMessageEnvelope<System.Collections.Generic.List<Model.DataObject>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<System.Collections.Generic.List<Model.DataObject>>));
			return new Common.ApiResponse<System.Collections.Generic.List<Model.DataObject>>(response.StatusCode,
			  response.Headers.ToHeaderDictionary(),
			  result.Data, result.NextPage, result.MaxDataCount) { Message = result.Message };
        }

		/// <summary>
		/// Retrieves digital asset object data as an object info node (list object)
		/// </summary>
		/// <exception cref="Common.ApiException">Thrown when fails to make API call</exception>
		/// <param name="fromDate"> (optional, default to )</param>
		/// <returns>Task of ApiResponse (List&lt;ObjectNode&gt;)</returns>
		public async System.Threading.Tasks.Task<Common.ApiResponse<System.Collections.Generic.List<Model.ObjectNode>>> GetDigitalAssetObjectInfosAsync(string fromDate = "", System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// GET on the path that SearchDigitalAssetObjectsAsync uses with POST.
			var path = "/v1/digitalasset/objects";

			var pathParams = new System.Collections.Generic.Dictionary<string, string>();
			var queryParams = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();

			var headerParams = new System.Collections.Generic.Dictionary<string, string>(Configuration.DefaultHeader);
			var formParams = new System.Collections.Generic.Dictionary<string, string>();
			var fileParams = new System.Collections.Generic.Dictionary<string, RestSharp.FileParameter>();
			object postBody = null;


			var contentTypes = new string[0];
			var contentType = Configuration.ApiClient.SelectHeaderContentType(contentTypes);

			// to determine the Accept header
			var accepts = new string[] {
				"application/json"
			};
			var accept = Configuration.ApiClient.SelectHeaderAccept(accepts);
			if (accept != null)
				headerParams.Add("Accept", accept);

			// fromDate is passed as a string without any parsing or format check here; since its
			// default is an empty string, it is sent unless the caller passes null explicitly.
			if (fromDate != null) queryParams.Add(new System.Collections.Generic.KeyValuePair<string, string>("fromDate", Configuration.ApiClient.ParameterToString(fromDate))); // query parameter

			// make the HTTP request
			RestSharp.RestResponse response = (RestSharp.RestResponse) await Configuration.ApiClient.CallApiAsync(
				path, RestSharp.Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
				pathParams, contentType, cancellationToken);
			
			// The cancellation token only reaches CallApiAsync; validation, this factory check and
			// deserialization do not observe it.
			if (ExceptionFactory != null) {
				System.Exception exception = ExceptionFactory("GetDigitalAssetObjectInfos", response);
				if (exception != null) throw exception;
			}

			// Reads the reply as a list of object nodes, the same type the search call takes as
			// its filter input.
			var result = (Common.ApiMessageEnvelope<System.Collections.Generic.List<Model.ObjectNode>>) Configuration.ApiClient.Deserialize(response, typeof(Common.ApiMessageEnvelope<System.Collections.Generic.List<Model.ObjectNode>>));
			return new Common.ApiResponse<System.Collections.Generic.List<Model.ObjectNode>>(response.StatusCode,
			  response.Headers.ToHeaderDictionary(),
			  result.Data, result.NextPage, result.MaxDataCount) { Message = result.Message };
        }

	}
}
