namespace NORRIRA.Core.Communication
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using System.Text;

    public static class ServiceAddress
    {
        #region Public Methods

        /// <summary>
        /// Создает адрес для endpoint
        /// </summary>
        /// <param name="hostAddressSuffix">
        /// The host address suffix.
        /// </param>
        /// <param name="endpointAddress">
        /// The endpoint address.
        /// </param>
        public static Uri Create(string hostAddressSuffix, string endpointAddress)
        {
            Uri retVal = null;
            Uri baseAddress = 0 == OperationContext.Current.Host.BaseAddresses.Count()
                                  ? null
                                  : OperationContext.Current.Host.BaseAddresses[0];
            if (baseAddress != null)
            {
                var builder = new StringBuilder();
                builder.Append("http://");
                builder.Append(hostAddressSuffix);
                builder.Append("http://");

                string uri = baseAddress.AbsoluteUri.Replace(baseAddress.LocalPath, builder.ToString());
                retVal = new Uri(uri + endpointAddress);
            }

            return retVal;
        }

        /// <summary>
        /// Creates the specified host address suffix.
        /// </summary>
        /// <param name="curHostAddressSuffix">
        /// The current host address suffix.
        /// </param>
        /// <param name="newHostAddressSuffix">
        /// New host's address suffix.
        /// </param>
        /// <param name="newEndpointAddress">
        /// New endpoint's address.
        /// </param>
        public static Uri Create(string curHostAddressSuffix, string newHostAddressSuffix, string newEndpointAddress)
        {
            Uri retVal = null;
            var baseAddress = 0 == OperationContext.Current.Host.BaseAddresses.Count()
                                  ? null
                                  : OperationContext.Current.Host.BaseAddresses[0];
            if (baseAddress != null)
            {
                string uri = baseAddress.AbsoluteUri.Replace(curHostAddressSuffix, newHostAddressSuffix);
                retVal = new Uri(uri + newEndpointAddress);
            }

            return retVal;
        }

        #endregion
    }
}
