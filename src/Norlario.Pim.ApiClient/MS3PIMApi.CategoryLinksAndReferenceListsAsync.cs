/*
 * Sends nine asynchronous HTTP calls through Configuration.ApiClient and turns each JSON reply
 * into a typed ApiResponse. Every method follows the same path: reject a null body argument, build
 * fresh parameter collections seeded from Configuration.DefaultHeader, let the client pick
 * Content-Type and Accept, attach query or body data, await CallApiAsync, let ExceptionFactory
 * turn the raw response into an exception, then deserialize an ApiMessageEnvelope and copy its
 * Data, NextPage, MaxDataCount and Message into the result. The only shared state is Configuration
 * and ExceptionFactory on this partial class, and nothing is kept between calls, so the methods
 * can run in any order. Three methods share one route and differ only by HTTP verb.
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
        /// Returns the Category Links of Category Branches required to be assigned to Assortment Profiles
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiTaskResponse&lt;List&lt;DataPoolCategoryLink&gt;&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<DataPoolCategoryLink>>> GetAssortmentCategoryLinkAsync(System.Threading.CancellationToken cancellationToken = default)
        {

            // The GET, DELETE and POST methods below all use this route, and only the Method value
            // passed to CallApiAsync tells the server which operation to perform. A change to the
            // route here must be made in all three methods.
            var path = "/v1/attribute/categories/assortment";
            

            // Stays empty because the route has no placeholders. CallApiAsync still takes it
            // because its argument list is the same for every method.
            var pathParams = new Dictionary<String, String>();
            // Stays empty here. Only GetPublicationCategoryLinkAsync adds a query entry in this
            // file.
            var queryParams = new List<KeyValuePair<String, String>>();
            // The copy constructor builds a new dictionary for each request, so the Accept header
            // added below goes onto this request only and never into the shared
            // Configuration.DefaultHeader.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // Stays null for this GET, so no request body is serialized or sent.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // With an empty list of offered types, SelectHeaderContentType alone decides the
            // value, and CallApiAsync receives that value unchanged, even if it is null.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // Accept is added only when SelectHeaderAccept returns a value. Dictionary.Add throws
            // ArgumentException if the copied DefaultHeader already has an "Accept" key, so a
            // default Accept header and this step cannot both be present.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // With no factory set, this method does no status check, and an error reply goes
            // straight to deserialization. With a factory set, it sees the raw response first, and
            // any exception it returns is thrown before any parsing.
            if (ExceptionFactory != null)
            {
                // The string names the operation for the factory. Each method passes its own name,
                // so a method copied from this one must get its own string, or failures will be
                // reported under the wrong operation.
                Exception exception = ExceptionFactory("GetAssortmentCategoryLink", response);
                if (exception != null) throw exception;
            }

            // The reply body is read as an envelope around the payload. The explicit cast throws
            // InvalidCastException if Deserialize returns another type, and the next line
            // dereferences message, so Deserialize must return a non-null envelope.
            var message = (ApiMessageEnvelope<List<DataPoolCategoryLink>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataPoolCategoryLink>>));
            // Status code and headers come from the raw response, with headers converted by
            // ToHeaderDictionary. Data, NextPage and MaxDataCount come from the envelope, and
            // Message is set afterwards through the object initializer, so the caller gets paging
            // data and any server message along with the list.
            return new ApiResponse<List<DataPoolCategoryLink>>(response.StatusCode, response.Headers.ToHeaderDictionary(), message.Data, message.NextPage, message.MaxDataCount){ Message = message.Message };
        }

        /// <summary>
        /// Deletes Category Links as Assortment Profiles to a DataPool
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="categories">DataPool CategoryLinks</param>
        /// <returns>ApiTaskResponse&lt;Statistic&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> DeleteAssortmentCategoryLinkAsync(List<DataPoolCategoryLink> categories, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'categories' is not null
            if (categories == null) throw new ApiException(400, "Missing required parameter 'categories' when calling DeleteAssortmentCategoryLink");

            // This line runs only when the list is not null. A null argument has already thrown
            // ApiException with code 400 before any network call. An empty list passes that check
            // and is sent like any other list.
            var path = "/v1/attribute/categories/assortment";
            

            // No path or query data is needed, because the links to remove travel in the body.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // Starts as null and is replaced further down by the serialized category list.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // No content types are offered even though this request carries a body, so the body's
            // Content-Type depends on what SelectHeaderContentType and CallApiAsync do when given
            // no choice.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // Only JSON is offered, which matches the JSON envelope that Deserialize reads at the
            // end of the method.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // The list is serialized before the call, so CallApiAsync gets a ready body object.
            // The links to delete therefore go in the body of a DELETE request, not in the URL.
            if (categories != null) postBody = Configuration.ApiClient.Serialize(categories); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // As in the GET above, this is the only point where a failed response can be turned
            // into an exception before the Statistic envelope is read.
            if (ExceptionFactory != null)
            {
                // The name must match this method so that the factory can tell a failed delete
                // from a failed bulk assign on the same route.
                Exception exception = ExceptionFactory("DeleteAssortmentCategoryLink", response);
                if (exception != null) throw exception;
            }

            // A bulk change returns one Statistic summary in the envelope's Data, not a list of
            // links, so the envelope type differs from the GET on this route.
            var message = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            // NextPage and MaxDataCount are copied here as in every method, so all results in this
            // file have the same shape whether or not the server fills them.
            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), message.Data, message.NextPage, message.MaxDataCount){ Message = message.Message };
        }

        /// <summary>
        /// Bulk assigns Category Links as Assortment Profiles to a DataPool
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="categories">DataPool CategoryLinks</param>
        /// <returns>ApiTaskResponse&lt;Statistic&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<Statistic>> PostAssortmentCategoryLinkAsync(List<DataPoolCategoryLink> categories, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'categories' is not null
            if (categories == null) throw new ApiException(400, "Missing required parameter 'categories' when calling PostAssortmentCategoryLink");

            // This is the same route as the GET and DELETE above. Method.Post below makes this
            // call the bulk assign.
            var path = "/v1/attribute/categories/assortment";
            

            // Left empty, because the route has no placeholders.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            // Form and file collections stay empty, because the only payload is the serialized
            // model body.
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // Replaced by the serialized list below. The earlier null check means this line runs
            // only with a list in hand.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // Content-Type is again left to SelectHeaderContentType with no offered types, exactly
            // as for the DELETE that sends the same list.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // Accept is chosen here, and the next line adds it only if the client returns a value.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // The whole list is serialized as one body, so every link in the batch goes in a
            // single request, and one Statistic comes back for all of them.
            if (categories != null) postBody = Configuration.ApiClient.Serialize(categories); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // If the factory returns null for a failed status, the method goes on to deserialize
            // whatever body came back.
            if (ExceptionFactory != null)
            {
                // This name separates the bulk assign from the delete, which uses the same route.
                Exception exception = ExceptionFactory("PostAssortmentCategoryLink", response);
                if (exception != null) throw exception;
            }

            // Like the DELETE, the result is one Statistic summary covering the whole batch.
            var message = (ApiMessageEnvelope<Statistic>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<Statistic>));
            // The Statistic is passed through as Data with no checks. The caller must inspect it
            // to learn how the batch went.
            return new ApiResponse<Statistic>(response.StatusCode, response.Headers.ToHeaderDictionary(), message.Data, message.NextPage, message.MaxDataCount){ Message = message.Message };
        }

        /// <summary>
        /// Returns the Category Links of Publication Categories, required to Publish a DataPool
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="publicationId"> (default to 00000000-0000-0000-0000-000000000000)</param>
        /// <returns>ApiTaskResponse&lt;List&lt;DataPoolCategoryLink&gt;&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<DataPoolCategoryLink>>> GetPublicationCategoryLinkAsync(System.Guid publicationId = default(System.Guid), System.Threading.CancellationToken cancellationToken = default)
        {

            // This route differs from the assortment route only in its last segment, and it is
            // read with a plain GET plus one query parameter.
            var path = "/v1/attribute/categories/publication";
            

            var pathParams = new Dictionary<String, String>();
            // This is the only query list in the file that gets an entry (see below).
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // A GET, so there is no body. The publication is chosen through the query string
            // instead.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // This Content-Type choice is passed to CallApiAsync even though the request has no
            // body.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // A JSON Accept header here means the list comes back in the same envelope format as
            // the other reads.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

             // The parameter is added every time. A call that leaves out publicationId sends
             // default(Guid) as converted by ParameterToString, not an omitted parameter, so the
             // server cannot tell a skipped argument from an explicit default. The stray leading
             // space has no effect.
             queryParams.Add(new KeyValuePair<String, String>("publicationId", Configuration.ApiClient.ParameterToString(publicationId))); // query parameter

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // The factory runs before parsing, so an exception from it ends the call without any
            // deserialization.
            if (ExceptionFactory != null)
            {
                // This name tells the factory the failure came from the publication lookup.
                Exception exception = ExceptionFactory("GetPublicationCategoryLink", response);
                if (exception != null) throw exception;
            }

            // The list comes wrapped in the same envelope type as the assortment GET, so both
            // calls produce results of the same shape.
            var message = (ApiMessageEnvelope<List<DataPoolCategoryLink>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DataPoolCategoryLink>>));
            // The same copy from envelope to result as elsewhere: status and headers from the
            // response, payload and paging from the envelope.
            return new ApiResponse<List<DataPoolCategoryLink>>(response.StatusCode, response.Headers.ToHeaderDictionary(), message.Data, message.NextPage, message.MaxDataCount){ Message = message.Message };
        }

        /// <summary>
        /// Searches for Media Asset (Video) File Information
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <param name="digitalAssets">DigitalAsset OID list to return file information for</param>
        /// <returns>ApiTaskResponse&lt;List&lt;MediaAssetReference&gt;&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<MediaAssetReference>>> SearchMediaAssetFilesAsync(List<ObjectNode> digitalAssets, System.Threading.CancellationToken cancellationToken = default)
        {

            // verify the required parameter 'digitalAssets' is not null
            if (digitalAssets == null) throw new ApiException(400, "Missing required parameter 'digitalAssets' when calling SearchMediaAssetFiles");

            // This search sends its input in a request body, so it uses POST on this route rather
            // than a GET.
            var path = "/v1/digitalasset/files";
            

            // There is no placeholder or query data. The assets to look up go only in the body.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // Replaced below by the serialized asset list.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // As with the other calls that send a body, no content type is offered, so the client
            // decides.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // Only a JSON reply is accepted, to match the envelope read at the end.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);
            // The ObjectNode list is serialized into the POST body. An empty list passes the
            // earlier null check and is still sent.
            if (digitalAssets != null) postBody = Configuration.ApiClient.Serialize(digitalAssets); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // The factory sees the raw search response before any MediaAssetReference is built
            // from it.
            if (ExceptionFactory != null)
            {
                // This name identifies the search for the factory.
                Exception exception = ExceptionFactory("SearchMediaAssetFiles", response);
                if (exception != null) throw exception;
            }

            // The reply is a list of MediaAssetReference items in the envelope's Data. The input
            // and output lists are separate objects, and nothing here pairs them up by position.
            var message = (ApiMessageEnvelope<List<MediaAssetReference>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<MediaAssetReference>>));
            // The reply's paging fields are copied as well, so a caller can tell whether the
            // server split the answer.
            return new ApiResponse<List<MediaAssetReference>>(response.StatusCode, response.Headers.ToHeaderDictionary(), message.Data, message.NextPage, message.MaxDataCount){ Message = message.Message };
        }

        /// <summary>
        /// Returns all Media Variants supported by the MyScene? system
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiTaskResponse&lt;List&lt;MediaVariant&gt;&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<MediaVariant>>> GetMediaVariantsAsync(System.Threading.CancellationToken cancellationToken = default)
        {

            // A fixed lookup route with no parameters. Every call sends an identical request.
            var path = "/v1/mediavariants";
            

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // Stays null, because this GET sends nothing but headers.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // The chosen Content-Type is still passed to CallApiAsync, though no body is sent.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // Accept is added here for the same reason as in the other reads, with the same rule
            // on a duplicate key in DefaultHeader.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // Without a factory, any reply, including an error status, goes on to deserialization.
            if (ExceptionFactory != null)
            {
                // This name identifies the media variant lookup to the factory.
                Exception exception = ExceptionFactory("GetMediaVariants", response);
                if (exception != null) throw exception;
            }

            // The variants come as one list in the envelope's Data.
            var message = (ApiMessageEnvelope<List<MediaVariant>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<MediaVariant>>));
            // The result is built from the envelope like the others, so the same paging and
            // message fields are present.
            return new ApiResponse<List<MediaVariant>>(response.StatusCode, response.Headers.ToHeaderDictionary(), message.Data, message.NextPage, message.MaxDataCount){ Message = message.Message };
        }

        /// <summary>
        /// Returns all reference types
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiTaskResponse&lt;List&lt;ReferenceType&gt;&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<ReferenceType>>> GetReferenceTypesAsync(System.Threading.CancellationToken cancellationToken = default)
        {

            // Another parameterless lookup route, read with GET.
            var path = "/v1/referencetypes";
            

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // Stays null, because there is no body to send.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // Resolved from an empty list of offered types, like every call in this file.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // The Accept value is added to the per-request copy of the default headers, never to
            // the shared defaults.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // This check is the only place a failing reference-type read can become an exception
            // before parsing.
            if (ExceptionFactory != null)
            {
                // This name identifies the reference type lookup to the factory.
                Exception exception = ExceptionFactory("GetReferenceTypes", response);
                if (exception != null) throw exception;
            }

            // The reference types arrive as a list inside the envelope, with the same cast rules
            // as above.
            var message = (ApiMessageEnvelope<List<ReferenceType>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<ReferenceType>>));
            // Data may hold just one page, as NextPage and MaxDataCount are passed through beside
            // it.
            return new ApiResponse<List<ReferenceType>>(response.StatusCode, response.Headers.ToHeaderDictionary(), message.Data, message.NextPage, message.MaxDataCount){ Message = message.Message };
        }

        /// <summary>
        /// Returns all Publication Templates supported by the MyScene? system
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiTaskResponse&lt;List&lt;PublicationTemplate&gt;&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<PublicationTemplate>>> GetPublicationTemplatesAsync(System.Threading.CancellationToken cancellationToken = default)
        {

            // A parameterless lookup route for publication templates, read with GET.
            var path = "/v1/publicationtemplates";
            

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // Stays null, because the request has no body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // An empty list of offered types again leaves Content-Type to the client.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // Only JSON is offered as the Accept type.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // Any exception the factory returns is thrown here, before deserialization.
            if (ExceptionFactory != null)
            {
                // This name identifies the template lookup to the factory.
                Exception exception = ExceptionFactory("GetPublicationTemplates", response);
                if (exception != null) throw exception;
            }

            // The templates come as a list in the envelope's Data.
            var message = (ApiMessageEnvelope<List<PublicationTemplate>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<PublicationTemplate>>));
            // The template list and the envelope's paging fields go to the caller together.
            return new ApiResponse<List<PublicationTemplate>>(response.StatusCode, response.Headers.ToHeaderDictionary(), message.Data, message.NextPage, message.MaxDataCount){ Message = message.Message };
        }

        /// <summary>
        /// Returns all Dimensions and associated values
        /// </summary>
        /// <exception cref="Norlario.Pim.ApiClient.Common.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiTaskResponse&lt;List&lt;DimensionGroup&gt;&gt;</returns>
        public async System.Threading.Tasks.Task<Norlario.Pim.ApiClient.Common.ApiResponse<System.Collections.Generic.List<DimensionGroup>>> GetDimensionsAsync(System.Threading.CancellationToken cancellationToken = default)
        {

            // A parameterless lookup route for dimensions, read with GET.
            var path = "/v1/dimensions";
            

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            // Stays null, because the request has no body.
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
            };
            // Content-Type comes from SelectHeaderContentType, as in every method.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json"
            };
            // This Accept selection is the last header step before the request is sent.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // make the HTTP request
            var response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams, pathParams, httpContentType, cancellationToken);

            // Same gate as above: a factory exception stops the call before the reply is parsed.
            if (ExceptionFactory != null)
            {
                // This name identifies the dimensions lookup to the factory.
                Exception exception = ExceptionFactory("GetDimensions", response);
                if (exception != null) throw exception;
            }

            // Each DimensionGroup comes with its values inside, so a single call returns the
            // dimensions together with their values.
            var message = (ApiMessageEnvelope<List<DimensionGroup>>) Configuration.ApiClient.Deserialize(response, typeof(ApiMessageEnvelope<List<DimensionGroup>>));
            // The status, headers, groups and paging fields reach the caller together in one
            // ApiResponse.
            return new ApiResponse<List<DimensionGroup>>(response.StatusCode, response.Headers.ToHeaderDictionary(), message.Data, message.NextPage, message.MaxDataCount){ Message = message.Message };
        }
    }
}
