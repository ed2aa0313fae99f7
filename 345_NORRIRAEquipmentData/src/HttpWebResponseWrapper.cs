namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Net;
    using System.IO;

    /// <summary>
    /// Wrapper class for HttpWebResponse.
    /// </summary>
    [Serializable]
    internal class HttpWebResponseWrapper : IHttpWebResponseWrapper
    {
        private HttpWebResponse m_webResponse;

        #region IHttpWebResponseWrapper Properties

        /// <summary>
        /// Gets the character set of the response.
        /// </summary>
        public string CharacterSet
        {
            get { return m_webResponse.CharacterSet; }
        }

        /// <summary>
        /// Gets a string that contains the value of the Content-type header.
        /// </summary>
        public string ContentType
        {
            get { return m_webResponse.ContentType; }
        }
        
        /// <summary>
        /// Gets the Uniform Resource Identifier (URI) of the Internet resource that actually responded to the request.
        /// </summary>
        public Uri ResponseUri
        {
            get { return m_webResponse.ResponseUri; }
        }

        #endregion

        #region IHttpWebResponseWrapper Methods

        /// <summary>
        /// Closes the WebResponse.
        /// </summary>
        public void Close()
        {
            m_webResponse.Close();
        }

        /// <summary>
        /// Gets the stream used to read the body of the response from the server.
        /// </summary>
        /// <returns>A System.IO.Stream instance for reading data from the response.</returns>
        public Stream GetResponseStream()
        {
            return m_webResponse.GetResponseStream();
        }

        /// <summary>
        /// Gets the HTTP status of the Http response.
        /// </summary>
        public HttpStatusCode StatusCode
        {
            get { return m_webResponse.StatusCode; }
        }

        /// <summary>
        /// Gets the collection of header name/value pairs associated with the response.
        /// </summary>
        public WebHeaderCollection Headers
        {
            get { return m_webResponse.Headers; }
        }
        
        #endregion

        /// <summary>
        /// Constructor for HttpWebResponseWrapper.
        /// </summary>
        /// <param name="webResponse">Web response.</param>
        public HttpWebResponseWrapper( HttpWebResponse webResponse )
        {
            if(webResponse == null)
            {
                throw new ArgumentNullException("webResponse");
            }
            
            m_webResponse = webResponse;
        }   
            
    }
}
