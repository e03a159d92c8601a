/*
 * Wraps nine PIM REST endpoints as async methods on the partial MS3PIMApi class: dimension import,
 * two maintenance triggers, structure element sets, structure elements and attribute sets. Each
 * method first checks its required arguments, then builds fresh path, query, header, form and file
 * collections. It serializes any body through Configuration.ApiClient and sends the request with
 * CallApiAsync. The raw RestResponse goes to ExceptionFactory when one is set, and a non-null
 * exception from it is thrown. Otherwise the body is deserialized into an ApiMessageEnvelope of
 * the expected type, whose fields are copied with the status code and headers into an ApiResponse.
 * The only state the methods share is Configuration and ExceptionFactory; every collection is
 * created per call.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using System.Linq;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;

// ReSharper disable RedundantLambdaParameterType, ArrangeRedundantParentheses, ArrangeThisQualifier, InconsistentNaming, UnusedVariable

namespace Norlario.Pim.ApiClient
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class MS3PIMApi
    {
            // <summary>
        /// Imports Dimensions
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dimensions"></param>
        /// <param name="cancellationToken">Enables usage of a cancellation token from intializing code</param>
        /// <returns>Task of Norlario.Pim.ApiClient.Common.ApiResponse (Statistic)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostDimensionsAsync (System.Collections.Generic.List<DimensionGroup> dimensions, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken)) {
            // verify the required parameter 'dimensions' is set
            if (dimensions == null)
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'dimensions' when calling PostDimensions");

            // The dimension groups travel only in the request body, so the path carries no id and
            // the query list stays empty. A null list has already been rejected above with
            // ApiException 400, so in that case no request is ever sent.
            var path = "/v1/dimensions";
            // Left empty in every method here. Ids that belong in the path are formatted straight
            // into the path string instead (see GetStructureElementSetAsync), so CallApiAsync has
            // no placeholders to fill.
            var pathParams = new System.Collections.Generic.Dictionary<String, String>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<String, String>>();
            // Copies Configuration.DefaultHeader so the Accept entry added below goes only into
            // this request and never into the shared defaults. The copy uses the default
            // case-sensitive string comparer, and Dictionary.Add throws ArgumentException on a
            // duplicate key. So the defaults must not already hold a key spelled exactly "Accept".
            var headerParams = new System.Collections.Generic.Dictionary<String, String>(this.Configuration.DefaultHeader);
            // The form and file collections reach CallApiAsync empty; the content of this request
            // goes in postBody instead.
            var formParams = new System.Collections.Generic.Dictionary<String, String>();
            var fileParams = new System.Collections.Generic.Dictionary<String, FileParameter>();
            // Starts null and is assigned below from the list.
            Object postBody = null;

            // to determine the Content-Type header
            System.String[] httpContentTypes = new string[] {
                    };
            // No content types are declared, so SelectHeaderContentType receives an empty array.
            // Whatever it returns is passed unchanged as the last content argument of
            // CallApiAsync.
            System.String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            System.String[] httpHeaderAccepts = new string[] {
            "application/json"
            };
            // "application/json" is the only candidate offered, so this is the only media type the
            // request can ask for.
            System.String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // A null result leaves the Accept header out entirely instead of adding an entry with
            // a null value.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);


            // The list is serialized here, before the call, so CallApiAsync gets the body in the
            // form Serialize produces rather than the list object itself.
            if (dimensions != null && dimensions.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(dimensions); // http body (model) parameter
            }
            else
            {
                postBody = dimensions; // byte array
            }

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
              
            // ExceptionFactory is the only response check in this method. When it is null, any
            // status code, including an error, goes straight on to deserialization below.
            if (ExceptionFactory != null)
            {
                // The name passed to the factory is the operation name without the Async suffix,
                // so one factory can tell the methods in this class apart.
                var exception = ExceptionFactory("PostDimensions", apiResponse);
                // A null return means the factory accepts the response, and processing continues.
                if (exception != null) throw exception;
            }

            // The server wraps its payload in an ApiMessageEnvelope, so the body is deserialized
            // as ApiMessageEnvelope<Statistic>. The explicit cast needs Deserialize to return that
            // exact type.
            Common.ApiMessageEnvelope<Statistic> result = (Common.ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(apiResponse, typeof(Common.ApiMessageEnvelope<Statistic>));
            // Unwraps the envelope. Data becomes the typed result, NextPage and MaxDataCount carry
            // the paging fields, and Message is set through the object initializer. The RestSharp
            // headers are converted with ToHeaderDictionary.
            return new ApiResponse<Statistic>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount) {Message = result.Message};
            }

        // <summary>
        /// Triggers Repair
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Enables usage of a cancellation token from intializing code</param>
        /// <returns>Task of Norlario.Pim.ApiClient.Common.ApiResponse (Statistic)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostRepairAllAsync (System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken)) {


            // Takes no arguments and sends a POST with an empty query and a null body, so only the
            // path selects the operation. Like PostDimensionsAsync, it returns a Statistic
            // envelope.
            var path = "/v1/maintenance/repairall";
            var pathParams = new System.Collections.Generic.Dictionary<String, String>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<String, String>>();
            var headerParams = new System.Collections.Generic.Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<String, String>();
            var fileParams = new System.Collections.Generic.Dictionary<String, FileParameter>();
            // Nothing assigns postBody in this method, so it reaches CallApiAsync as null.
            Object postBody = null;

            // to determine the Content-Type header
            System.String[] httpContentTypes = new string[] {
                    };
            // Same empty content-type list as the other methods; no body type is declared even
            // though this is a POST.
            System.String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            System.String[] httpHeaderAccepts = new string[] {
            "application/json"
            };
            System.String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
              
            if (ExceptionFactory != null)
            {
                // "PostRepairAll" is the name this response is reported under to the factory.
                var exception = ExceptionFactory("PostRepairAll", apiResponse);
                if (exception != null) throw exception;
            }

            // Deserialized as ApiMessageEnvelope<Statistic>, the envelope type that
            // PostDimensionsAsync, PostUpdateObjectsAsync and PostStructureElementAsync also use.
            Common.ApiMessageEnvelope<Statistic> result = (Common.ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(apiResponse, typeof(Common.ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount) {Message = result.Message};
            }

        // <summary>
        /// Triggers UpdateObjects
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="dataPoolId">dataPoolId</param>
        /// <param name="cancellationToken">Enables usage of a cancellation token from intializing code</param>
        /// <returns>Task of Norlario.Pim.ApiClient.Common.ApiResponse (Statistic)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostUpdateObjectsAsync (System.Guid dataPoolId, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken)) {
            // verify the required parameter 'dataPoolId' is set
            if (dataPoolId == default(System.Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'dataPoolId' when calling PostUpdateObjects");

            // The data pool is chosen only by the dataPoolId query parameter, and the POST body
            // stays null. A dataPoolId equal to default(Guid) was already refused above with
            // ApiException 400, so every request that gets this far carries a set id.
            var path = "/v1/maintenance/updateobjects";
            var pathParams = new System.Collections.Generic.Dictionary<String, String>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<String, String>>();
            var headerParams = new System.Collections.Generic.Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<String, String>();
            var fileParams = new System.Collections.Generic.Dictionary<String, FileParameter>();
            // No body is built in this method; the only input travels in the query list.
            Object postBody = null;

            // to determine the Content-Type header
            System.String[] httpContentTypes = new string[] {
                    };
            System.String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            System.String[] httpHeaderAccepts = new string[] {
            "application/json"
            };
            System.String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // ParameterToString turns the Guid into the query value. The pair is added before
            // CallApiAsync, which receives the list, so the request goes to
            // /v1/maintenance/updateobjects with exactly one query pair named dataPoolId.
            queryParams.Add(new KeyValuePair<String, String>("dataPoolId", Configuration.ApiClient.ParameterToString(dataPoolId))); // query parameter

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
              
            if (ExceptionFactory != null)
            {
                // "PostUpdateObjects" lets a factory tell this response apart from the other
                // Statistic-returning POSTs.
                var exception = ExceptionFactory("PostUpdateObjects", apiResponse);
                if (exception != null) throw exception;
            }

            // Same Statistic envelope as the other maintenance call; its Data is not checked for
            // null before ApiResponse is built.
            Common.ApiMessageEnvelope<Statistic> result = (Common.ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(apiResponse, typeof(Common.ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount) {Message = result.Message};
            }

        // <summary>
        /// Returns requested Structure Element Set
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementSetId">structureElementSetId</param>
        /// <param name="cancellationToken">Enables usage of a cancellation token from intializing code</param>
        /// <returns>Task of Norlario.Pim.ApiClient.Common.ApiResponse (StructureElementSet)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<StructureElementSet>> GetStructureElementSetAsync (System.Guid structureElementSetId, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken)) {
            // verify the required parameter 'structureElementSetId' is set
            if (structureElementSetId == default(System.Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementSetId' when calling GetStructureElementSet");

            // Unlike the POST methods, the id goes into the path itself. string.Format calls
            // Guid.ToString(), which gives the 36-character hyphenated form. So an id of
            // 11111111-2222-3333-4444-555555555555 yields
            // /v1/structureelementset/11111111-2222-3333-4444-555555555555. A default(Guid) id
            // never gets here because of the check above.
            var path = string.Format("/v1/structureelementset/{0}", structureElementSetId);
            var pathParams = new System.Collections.Generic.Dictionary<String, String>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<String, String>>();
            var headerParams = new System.Collections.Generic.Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<String, String>();
            var fileParams = new System.Collections.Generic.Dictionary<String, FileParameter>();
            // A GET carries no body, so postBody stays null and only the path and headers describe
            // the request.
            Object postBody = null;

            // to determine the Content-Type header
            System.String[] httpContentTypes = new string[] {
                    };
            // The content-type selection runs even though no body is sent, keeping the call to
            // CallApiAsync the same shape as the POST methods.
            System.String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            System.String[] httpHeaderAccepts = new string[] {
            "application/json"
            };
            System.String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
              
            if (ExceptionFactory != null)
            {
                // "GetStructureElementSet" is passed so the factory can treat a lookup for a
                // single set differently from the list call below.
                var exception = ExceptionFactory("GetStructureElementSet", apiResponse);
                if (exception != null) throw exception;
            }

            // The envelope's Data is a single StructureElementSet here, not a list.
            Common.ApiMessageEnvelope<StructureElementSet> result = (Common.ApiMessageEnvelope<StructureElementSet>)Configuration.ApiClient.Deserialize(apiResponse, typeof(Common.ApiMessageEnvelope<StructureElementSet>));
            return new ApiResponse<StructureElementSet>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount) {Message = result.Message};
            }

        // <summary>
        /// Returns all Structure Element Sets
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Enables usage of a cancellation token from intializing code</param>
        /// <returns>Task of Norlario.Pim.ApiClient.Common.ApiResponse (List<StructureElementSet>)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<StructureElementSet>>> GetStructureElementSetsAsync (System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken)) {


            // Fetches every set in one GET with no query parameters. Paging reaches the caller
            // only through NextPage and MaxDataCount on the ApiResponse, and this method issues no
            // follow-up request for further pages.
            var path = "/v1/structureelementsets";
            var pathParams = new System.Collections.Generic.Dictionary<String, String>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<String, String>>();
            var headerParams = new System.Collections.Generic.Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<String, String>();
            var fileParams = new System.Collections.Generic.Dictionary<String, FileParameter>();
            // No body and no query, so the path alone identifies the request.
            Object postBody = null;

            // to determine the Content-Type header
            System.String[] httpContentTypes = new string[] {
                    };
            System.String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            System.String[] httpHeaderAccepts = new string[] {
            "application/json"
            };
            System.String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
              
            if (ExceptionFactory != null)
            {
                // "GetStructureElementSets" differs from the single-set name above only by its
                // trailing s.
                var exception = ExceptionFactory("GetStructureElementSets", apiResponse);
                if (exception != null) throw exception;
            }

            // Deserialized as an envelope around List<StructureElementSet>; the list is handed to
            // the caller as it arrives, with no filtering or sorting.
            Common.ApiMessageEnvelope<System.Collections.Generic.List<StructureElementSet>> result = (Common.ApiMessageEnvelope<System.Collections.Generic.List<StructureElementSet>>)Configuration.ApiClient.Deserialize(apiResponse, typeof(Common.ApiMessageEnvelope<System.Collections.Generic.List<StructureElementSet>>));
            return new ApiResponse<System.Collections.Generic.List<StructureElementSet>>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount) {Message = result.Message};
            }

        // <summary>
        /// Returns a requested Structure Element 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">structureElementId</param>
        /// <param name="cancellationToken">Enables usage of a cancellation token from intializing code</param>
        /// <returns>Task of Norlario.Pim.ApiClient.Common.ApiResponse (StructureElement)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<StructureElement>> GetStructureElementAsync (System.Guid structureElementId, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken)) {
            // verify the required parameter 'structureElementId' is set
            if (structureElementId == default(System.Guid))
                throw new Norlario.Pim.ApiClient.Common.ApiException(400, "Missing required parameter 'structureElementId' when calling GetStructureElement");

            // The element lookup sits under the structureelementset segment. The Guid is formatted
            // into the last segment the same way as in GetStructureElementSetAsync, after a
            // default(Guid) id has been rejected with ApiException 400.
            var path = string.Format("/v1/structureelementset/structureelements/{0}", structureElementId);
            var pathParams = new System.Collections.Generic.Dictionary<String, String>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<String, String>>();
            var headerParams = new System.Collections.Generic.Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<String, String>();
            var fileParams = new System.Collections.Generic.Dictionary<String, FileParameter>();
            // A GET, so postBody stays null.
            Object postBody = null;

            // to determine the Content-Type header
            System.String[] httpContentTypes = new string[] {
                    };
            System.String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            System.String[] httpHeaderAccepts = new string[] {
            "application/json"
            };
            System.String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
              
            if (ExceptionFactory != null)
            {
                // "GetStructureElement" is the name reported to the factory for this
                // single-element lookup.
                var exception = ExceptionFactory("GetStructureElement", apiResponse);
                if (exception != null) throw exception;
            }

            // Data is a single StructureElement, deserialized through the same envelope pattern as
            // the set lookup.
            Common.ApiMessageEnvelope<StructureElement> result = (Common.ApiMessageEnvelope<StructureElement>)Configuration.ApiClient.Deserialize(apiResponse, typeof(Common.ApiMessageEnvelope<StructureElement>));
            return new ApiResponse<StructureElement>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount) {Message = result.Message};
            }

        // <summary>
        /// Creates and updates StructureElement metadata
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElements"></param>
        /// <param name="cancellationToken">Enables usage of a cancellation token from intializing code</param>
        /// <returns>Task of Norlario.Pim.ApiClient.Common.ApiResponse (Statistic)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostStructureElementAsync (System.Collections.Generic.List<StructureElement> structureElements = null, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken)) {

            // Unlike PostDimensionsAsync, structureElements is optional and not checked, so a call
            // without a list still sends the POST.
            var path = "/v1/structureelement";
            var pathParams = new System.Collections.Generic.Dictionary<String, String>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<String, String>>();
            var headerParams = new System.Collections.Generic.Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<String, String>();
            var fileParams = new System.Collections.Generic.Dictionary<String, FileParameter>();
            // Assigned below; it stays null when no list is passed.
            Object postBody = null;

            // to determine the Content-Type header
            System.String[] httpContentTypes = new string[] {
                    };
            System.String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            System.String[] httpHeaderAccepts = new string[] {
            "application/json"
            };
            System.String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);


            // For a null list this condition is false and the else branch assigns null. So the
            // request goes out with a null postBody, just as PostRepairAllAsync does, while a
            // non-null list is serialized first.
            if (structureElements != null && structureElements.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(structureElements); // http body (model) parameter
            }
            else
            {
                postBody = structureElements; // byte array
            }

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
              
            if (ExceptionFactory != null)
            {
                // "PostStructureElement" is the name passed to the factory for this
                // create-or-update call.
                var exception = ExceptionFactory("PostStructureElement", apiResponse);
                if (exception != null) throw exception;
            }

            // The result is a Statistic envelope like the other POSTs here, not the stored
            // structure elements.
            Common.ApiMessageEnvelope<Statistic> result = (Common.ApiMessageEnvelope<Statistic>)Configuration.ApiClient.Deserialize(apiResponse, typeof(Common.ApiMessageEnvelope<Statistic>));
            return new ApiResponse<Statistic>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount) {Message = result.Message};
            }

        // <summary>
        /// Returns a requested Structure Element 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Enables usage of a cancellation token from intializing code</param>
        /// <returns>Task of Norlario.Pim.ApiClient.Common.ApiResponse (List<StructureElement>)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<StructureElement>>> GetStructureElementsAsync (System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken)) {


            // Same shape as GetStructureElementSetsAsync but on /v1/structureelements. It returns
            // every structure element in one GET, with no filter or paging parameters sent.
            var path = "/v1/structureelements";
            var pathParams = new System.Collections.Generic.Dictionary<String, String>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<String, String>>();
            var headerParams = new System.Collections.Generic.Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<String, String>();
            var fileParams = new System.Collections.Generic.Dictionary<String, FileParameter>();
            // A GET, so postBody stays null.
            Object postBody = null;

            // to determine the Content-Type header
            System.String[] httpContentTypes = new string[] {
                    };
            System.String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            System.String[] httpHeaderAccepts = new string[] {
            "application/json"
            };
            System.String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
              
            if (ExceptionFactory != null)
            {
                // "GetStructureElements" is the name reported to the factory for the list call.
                var exception = ExceptionFactory("GetStructureElements", apiResponse);
                if (exception != null) throw exception;
            }

            // Envelope around List<StructureElement>; NextPage and MaxDataCount are copied to the
            // ApiResponse for the caller to inspect.
            Common.ApiMessageEnvelope<System.Collections.Generic.List<StructureElement>> result = (Common.ApiMessageEnvelope<System.Collections.Generic.List<StructureElement>>)Configuration.ApiClient.Deserialize(apiResponse, typeof(Common.ApiMessageEnvelope<System.Collections.Generic.List<StructureElement>>));
            return new ApiResponse<System.Collections.Generic.List<StructureElement>>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount) {Message = result.Message};
            }

        // <summary>
        /// Returns a requested AttributeSet 
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="structureElementId">structureElementId</param>
        /// <param name="attributeSetDefIds"></param>
        /// <param name="isMasterdataSet"></param>
        /// <param name="cancellationToken">Enables usage of a cancellation token from intializing code</param>
        /// <returns>Task of Norlario.Pim.ApiClient.Common.ApiResponse (List<Attributeset>)</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<Attributeset>>> GetAttributeSetsAsync (System.Guid structureElementId = default (System.Guid), string attributeSetDefIds = "", bool? isMasterdataSet = null, System.Threading.CancellationToken cancellationToken = default (System.Threading.CancellationToken)) {

            // All three filters are optional and travel as query parameters, but each is handled
            // differently below. Because none is required, this method has no 400 pre-check and
            // always sends the GET.
            var path = "/v1/attributesets";
            var pathParams = new System.Collections.Generic.Dictionary<String, String>();
            var queryParams = new System.Collections.Generic.List<KeyValuePair<String, String>>();
            var headerParams = new System.Collections.Generic.Dictionary<String, String>(this.Configuration.DefaultHeader);
            var formParams = new System.Collections.Generic.Dictionary<String, String>();
            var fileParams = new System.Collections.Generic.Dictionary<String, FileParameter>();
            // A GET, so postBody stays null.
            Object postBody = null;

            // to determine the Content-Type header
            System.String[] httpContentTypes = new string[] {
                    };
            System.String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            System.String[] httpHeaderAccepts = new string[] {
            "application/json"
            };
            System.String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Added unconditionally: with the default argument, default(Guid) is still formatted
            // and sent as structureElementId rather than left out. What that value means is up to
            // the server, not this method.
            queryParams.Add(new KeyValuePair<String, String>("structureElementId", Configuration.ApiClient.ParameterToString(structureElementId))); // query parameter
            // Only an explicit null omits attributeSetDefIds. The declared default is a non-null
            // string, so when the caller passes nothing the key is still sent. The method does no
            // splitting or joining, so whatever string is given becomes one value.
            if (attributeSetDefIds != null) queryParams.Add(new KeyValuePair<String, String>("attributeSetDefIds", Configuration.ApiClient.ParameterToString(attributeSetDefIds))); // query parameter
            // The nullable bool is sent only when it has a value. Null leaves the filter off,
            // while both true and false are sent through ParameterToString.
            if (isMasterdataSet != null) queryParams.Add(new KeyValuePair<String, String>("isMasterdataSet", Configuration.ApiClient.ParameterToString(isMasterdataSet))); // query parameter

            // make the HTTP request
            RestResponse apiResponse = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);
              
            if (ExceptionFactory != null)
            {
                // "GetAttributeSets" is the name reported to the factory for this filtered lookup.
                var exception = ExceptionFactory("GetAttributeSets", apiResponse);
                if (exception != null) throw exception;
            }

            // Data is always typed as List<Attributeset>, even when the filters narrow the result
            // to a single set.
            Common.ApiMessageEnvelope<System.Collections.Generic.List<Attributeset>> result = (Common.ApiMessageEnvelope<System.Collections.Generic.List<Attributeset>>)Configuration.ApiClient.Deserialize(apiResponse, typeof(Common.ApiMessageEnvelope<System.Collections.Generic.List<Attributeset>>));
            return new ApiResponse<System.Collections.Generic.List<Attributeset>>(apiResponse.StatusCode, apiResponse.Headers.ToHeaderDictionary(), result.Data, result.NextPage, result.MaxDataCount) {Message = result.Message};
            }
    }
}
