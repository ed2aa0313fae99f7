namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Net;

    /// <summary>
    /// Factory class for creating IHttpWebRequestWrapper instances.
    /// </summary>
    [Serializable]
    public class HttpWebRequestFactory : IHttpWebRequestFactory
    {
        #region IHttpWebRequestFactory Members

        /// <summary>
        /// Creates a IHttpWebRequestWrapper.
        /// </summary>
        /// <param name="url">A Uri that identifies the resource to request.</param>
        /// <returns>Returns a IHttpWebRequestWrapper.</returns>
        public IHttpWebRequestWrapper CreateRequest(Uri url)
        {
            return new HttpWebRequestWrapper((HttpWebRequest)WebRequest.Create(url));
        } 
        #endregion
    }
}
