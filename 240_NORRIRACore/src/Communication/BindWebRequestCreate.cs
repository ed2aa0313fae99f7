namespace NORRIRA.Core.Communication
{
    using System;
    using System.Net;

    /// <summary>
    /// WebRequest hook to bind local IP addresses on invocation.
    /// </summary>
    public class BindWebRequestCreate : IWebRequestCreate
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="BindWebRequestCreate"/> class.
        /// </summary>
        public BindWebRequestCreate()
        {
            this.LocalIPv4Address = IPAddress.Any;
            this.LocalIPv6Address = IPAddress.IPv6Any;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the local to be bound IPv4 Address.
        /// </summary>
        /// <value>
        /// The local to be bound IPv4 Address.
        /// </value>
        public IPAddress LocalIPv4Address { get; private set; }

        /// <summary>
        /// Gets the local to be bound IPv6 Address.
        /// </summary>
        /// <value>
        /// The local to be bound IPv6 Address.
        /// </value>
        public IPAddress LocalIPv6Address { get; private set; }
        #endregion

        #region Methods
        /// <summary>
        /// Create a instance of a <see cref="WebRequest"/> object to deliver a request.
        /// </summary>
        /// <param name="uri">Target URI for the request.</param>
        /// <returns>Instance of request object.</returns>
        public WebRequest Create(Uri uri)
        {
            HttpWebRequest httpWebRequest = WebRequest.CreateHttp(uri);
            httpWebRequest.ServicePoint.BindIPEndPointDelegate = this.OnBind;
            return httpWebRequest;
        }

        /// <summary>
        /// Helper method to bind the Ip Address of the object.
        /// </summary>
        /// <param name="ipV4Address">IPv4 Address.</param>
        /// <param name="ipV6Address">IPv6 Address</param>
        public void SetLocalAddresses(IPAddress ipV4Address = null, IPAddress ipV6Address = null)
        {
            this.LocalIPv4Address = ipV4Address ?? IPAddress.Any;
            this.LocalIPv6Address = ipV6Address ?? IPAddress.IPv6Any;
        }

        /// <summary>
        /// Helper method to register a target Uri.
        /// </summary>
        /// <param name="target">Uri to register</param>
        /// <param name="registerAbsolutePath">True if the whole uri shuld be registered, otherwise the server  is registered.</param>
        public void RegisterTarget(Uri target, bool registerAbsolutePath = false)
        {
            string path = registerAbsolutePath
                ? target.OriginalString
                : target.GetComponents(UriComponents.SchemeAndServer, UriFormat.Unescaped);
            WebRequest.RegisterPrefix(path, this);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Invoked to allow direct access to the ip endpoint of the local service point.        
        /// </summary>
        /// <param name="servicepoint">The current servicepoint object.</param>
        /// <param name="remoteendpoint">The endpoint the servicepoint object uses for connecting.</param>
        /// <param name="retrycount">he number of times bind has been invoked since the last connection.</param>
        /// <returns>The binding endpoint, or null once the retry limit is exceeded.</returns>
        private IPEndPoint OnBind(ServicePoint servicepoint, IPEndPoint remoteendpoint, int retrycount)
        {
            if (retrycount > 3)
            {
                return null;
            }

            var localPoint = remoteendpoint.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork ? this.LocalIPv4Address : this.LocalIPv6Address;
            return new IPEndPoint(localPoint, 0);
        }
        #endregion
    }
}
