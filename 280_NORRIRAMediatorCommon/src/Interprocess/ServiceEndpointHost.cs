/*
 * Holds two fixed named-pipe endpoints on localhost, which the static constructor sets once, and a
 * binding factory for derived hosts.
 */
namespace NORRIRA.Mediator.Common.Interprocess
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using NORRIRA.Mediator.Common.AdditionalInformation;

    abstract class ServiceEndpointHost
    {
        /// <summary>
        /// Unlike SecondaryEndpoint this field is not readonly, so it can be reassigned after the
        /// static constructor runs.
        /// </summary>
        internal static ServiceEndpoint PrimaryEndpoint;

        protected static Binding CreateDefaultBinding()
        {
            var binding = new NetNamedPipeBinding();
            // TimeSpan.MaxValue keeps an idle pipe session from being closed for lack of incoming
            // messages.
            binding.ReceiveTimeout = TimeSpan.MaxValue;
            return binding;
        }

        internal readonly static ServiceEndpoint SecondaryEndpoint;

        static ServiceEndpointHost()
        {
            PrimaryEndpoint = new ServiceEndpoint(new Uri(@"net.pipe://localhost/NORRIRA/Mediator/Pq0cW18i"), StringXor.XorString(@"", 50174));

            SecondaryEndpoint = new ServiceEndpoint(new Uri(@"net.pipe://localhost/NORRIRA/Mediator/wj8Pdv58"), StringXor.XorString(@"", 6236));
        }
    }
}
