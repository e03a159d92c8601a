using System;
using RestSharp;

namespace Norlario.Pim.ApiClient.Common
{
    /// <summary>
    /// A delegate to ExceptionFactory method
    /// </summary>
    /// <param name="methodName">Method name</param>
    /// <param name="response">Response</param>
    /// <returns>Exceptions</returns>
    public delegate Exception ExceptionFactory(String methodName, RestResponse response);
}
