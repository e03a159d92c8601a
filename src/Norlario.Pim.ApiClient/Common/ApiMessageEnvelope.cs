using System;

namespace Norlario.Pim.ApiClient.Common
{
    /// <summary>
    /// The envelope the PIM API answers with
    /// </summary>
    public class ApiMessageEnvelope<T>
    {
        /// <summary>
        /// The data of the answer
        /// </summary>
        public T Data { get; set; }

        /// <summary>
        /// To request the next page use this offset, null on the last page
        /// </summary>
        public int? NextPage { get; set; }

        /// <summary>
        /// Count of all data the server holds for the request
        /// </summary>
        public int? MaxDataCount { get; set; }

        /// <summary>
        /// The message of the server
        /// </summary>
        public String Message { get; set; }
    }
}
