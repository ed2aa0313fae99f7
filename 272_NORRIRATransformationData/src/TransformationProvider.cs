using NORRIRA.DataModel;
using NORRIRA.DataReduction;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using Microsoft.Practices.Unity;

namespace NORRIRA.Transformation.Data
{
    /// <summary>
    /// Class that implements the NORRIRA.Transformation.Data transformation provider
    /// </summary>
    [ProducerIdentity(ProducerIdentity.VoipIpDecoderProvider)] // VOIP
    [ProducerIdentity(ProducerIdentity.TCPProviderDecoderIdentity)] // TCP
    [ProducerIdentity(ProducerIdentity.UDPProviderDecoderIdentity)] // UDP
    public class TransformationProvider : DataReduction.TransformationProvider
    {
        /// <summary>
        /// Constructor for the provider
        /// </summary>
        /// <param name="container">The unity container</param>
        public TransformationProvider(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Called on provider activation
        /// </summary>
        protected override void OnActivate()
        {
            // IP fragment reassembly
            IpFragmentReassembly ipFragmentFilter
                = AddFilter<IpFragmentReassembly>();

            // IP sniffer data (VOIP) fragment reassembly
            AddFilter<IpSnifferWtpResultReassembly>();

            // Sip
            AddFilter<FallbackSipIdentityFilter>();

            // VoIP media
            AddFilter<VoipRtpIdentityFilter>();

            // Known ports
            AddFilter<FallbackKnownPortsIdentityFilter>();

            // Ftp
            AddFilter<FallbackFtpIdentityFilter>();

            // Esp unwrapping
            EspUnwrappingFilter espFilter = AddFilter<EspUnwrappingFilter>();
            // Set the next filter to point to the ip fragment filter
            espFilter.NextFilter = ipFragmentFilter;

            // Sip duplicate message filter
            AddFilter<SipDuplicateMessageFilter>();
        }
    }
}
