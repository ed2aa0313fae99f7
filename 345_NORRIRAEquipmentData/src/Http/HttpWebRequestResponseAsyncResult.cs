using System;

namespace NORRIRA.Equipment.Data.Http
{
    /// <summary>
    /// The outcome of <see cref="IHttpWebRequestWrapper.GetResponseAsync"/> (written from HttpWebRequestWrapper, its
    /// caller; the class stood nowhere): the response, if one came, how the request ended, and its exception.
    /// </summary>
    public class HttpWebRequestResponseAsyncResult
    {
        public HttpWebRequestResponseAsyncResult(IHttpWebResponseWrapper response, HttpWebRequestResponseResultCode resultCode)
        {
            Response = response;
            ResultCode = resultCode;
        }

        public IHttpWebResponseWrapper Response { get; set; }

        public HttpWebRequestResponseResultCode ResultCode { get; set; }

        public Exception InnerException { get; set; }
    }
}
