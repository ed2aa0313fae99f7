namespace NORRIRA.Core.Communication
{
    using System;
    using System.ServiceModel;
    using Trace;

    /// <summary>
    ///  Class which holds the bindings
    /// </summary>
    public static class BindingHelper
    {
        /// <summary>
        ///  Method helps in creation of the Web http binding 
        ///  along with the properties.
        /// </summary>
        /// <returns> Web http bindings</returns>
        public static WebHttpBinding CreateBinding()
        {
            WebHttpBinding binding = new WebHttpBinding();
            binding.OpenTimeout = TimeSpan.FromSeconds(5);            
            binding.MaxBufferSize = 1000000;
            binding.MaxReceivedMessageSize = 1000000;
            binding.ReaderQuotas.MaxStringContentLength = 1000000;
            binding.SendTimeout = TimeSpan.FromSeconds(5);
            binding.BypassProxyOnLocal = true;
            binding.UseDefaultWebProxy = false;
            return binding;
        }

        /// <summary>
        /// Creates the client binding.
        /// </summary>
        /// <returns>returns the binding</returns>
        public static WebHttpBinding CreateClientBinding()
        {
             WebHttpBinding binding = CreateBinding();
             binding.SendTimeout = TimeSpan.FromSeconds(30);
             binding.OpenTimeout = TimeSpan.FromSeconds(30);
             return binding;
        }
    }
}
