namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Written for this build (248's module registers it under "IPSniffer"; it stood nowhere): message identification of
    /// the IP sniffer's frames, from the IP sniffer header down through Ethernet, IP, UDP/TCP to the application
    /// messages. The SIP and RTP payloads are identified by their relayed decoders (as 038's SipMessage, SipOverTcpMessage
    /// and UdpMessage hand them on), as 078's IP sniffer text decoder relays SIP.
    /// </summary>
    public class IPSnifferMessageIdentificationDecoder : Decoder
    {
        /// <summary>
        /// Gets the base type of the items being decoded
        /// </summary>
        protected override Type RootType
        {
            get
            {
                return typeof(IPSnifferMessage);
            }
        }

        /// <summary>
        /// Gets the root types of the relayed decoders: SIP and RTP.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get { return new List<Type>() { typeof(SipBaseMessage), typeof(RtpMessage) }; }
        }

        /// <summary>
        /// Registers the supported items for this decoder.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            this.AddSupportedItem(ProducerIdentity.IPSniffer);
        }
    }
}
