/*
 * Recognises SIP traffic in IpSniffer UDP and TCP messages whose service type is Unknown or
 * Esp_Or_Sip, and re-identifies it as SIP. UDP messages are re-identified in place. TCP segments
 * go through a SipTcpSegmentCombiner, and its completed frames are re-identified, marked as
 * generated and, when there are any, sent instead of the original TCP message. Each outgoing item
 * is also checked for SIP requests, responses, BYE, CANCEL and REGISTER, which maintain a
 * per-Call-ID record of Contact address/port pairs and a reference-counted port table. Later
 * messages count as SIP when they use port 5060 or a port in that table, so results depend on the
 * order in which messages arrive.
 */
namespace NORRIRA.Transformation.Data
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Net;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Decoder.Messages.Sip.Header.Fields.Values;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using SipMessages = NORRIRA.Decoder.Messages.Sip.SipMessageIdentities;
    using TcpControlBit = NORRIRA.Decoder.Messages.Data.ControlBits;

    /// <summary>
    /// Detects SIP messages even when IpSniffer does not include correct ServiceType.
    /// Should be placed last in the list.
    /// </summary>
    internal class FallbackSipIdentityFilter : IpSnifferIdentityFilterBase
    {
        /// <summary>
        /// Well-known SIP port, checked as source or destination port for both UDP and TCP; any
        /// other port must be found in sipBindingLookup to count as SIP.
        /// </summary>
        private static readonly HashSet<ushort> GeneralSipUdpPorts = new HashSet<ushort>
        {
            5060,
        };

        /// <summary>
        /// A UDP payload of exactly these four bytes (CR LF CR LF) is treated by
        /// CanMessageContainSipData as carrying no SIP message.
        /// </summary>
        private static readonly byte[] DoubleNewLineReport = new byte[] { 0x0D, 0x0A, 0x0D, 0x0A, };

        /// <summary>
        /// Maps a SIP Call-ID value to the address/port pairs taken from that call's Contact
        /// headers, so RemoveContacts can release exactly those bindings when the call ends or
        /// fails.
        /// </summary>
        private readonly Dictionary<string, HashSet<Tuple<IPAddress, ushort>>> activeSipSessions;
        /// <summary>
        /// Reference count per address/port pair; a key with IPAddress.None matches the port on any
        /// address. For example, two calls adding the same pair give a count of 2, and one BYE
        /// leaves 1, so the pair stays tracked.
        /// </summary>
        private readonly Dictionary<Tuple<IPAddress, ushort>, int> sipBindingLookup;
        private readonly SipTcpSegmentCombiner tcpSegmentCombiner;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Instantiated by TransformationProvider")]
        public FallbackSipIdentityFilter(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager)
        {
            // State lives per filter instance across calls to OnTransform; sessions and bindings
            // are removed only by RemoveContacts.
            this.activeSipSessions = new Dictionary<string, HashSet<Tuple<IPAddress, ushort>>>();
            this.sipBindingLookup = new Dictionary<Tuple<IPAddress, ushort>, int>();
            this.tcpSegmentCombiner = new SipTcpSegmentCombiner();
        }

        protected override void OnTransform(IIdentifiable item)
        {
            base.OnTransform(item);

            var additionalItems = new List<DecodedMessage>();
            switch ((int)item.ProducerIdentity)
            {
                case (int)Constants.ProducerIdIpSnifferFormat:
                case (int)Constants.ProducerIdIpSnifferV6Format:
                    {
                        // A recognised UDP message is replaced by its re-identified SIP version,
                        // which is then what contact extraction sees and what is sent below.
                        if (item.IsMessage(IpSnifferMessages.UdpMessage))
                        {
                            item = HandleUdpMessage(item);
                        }
                        else if (item.IsMessage(IpSnifferMessages.TcpMessage))
                        {
                            // TCP messages are never replaced; reassembled SIP frames are appended
                            // to additionalItems instead.
                            HandleTcpMessage(item, additionalItems);
                        }

                        // Contacts are extracted from the item and from each reassembled frame
                        // before sending, so the port table is already updated when the next
                        // message is checked.
                        this.TryExtractContactAddresses(item);
                        additionalItems.ForEach(this.TryExtractContactAddresses);
                        break;
                    }
            }

            // If the TCP path produced frames, only they are sent and the original TCP message is
            // not forwarded; otherwise the item, possibly re-identified, is passed on.
            if (additionalItems.Count > 0)
            {
                additionalItems.ForEach(this.SendResult);
            }
            else
            {
                this.SendOriginal(item);
            }
        }

        private static bool CanMessageContainSipData(UdpMessage msg)
        {
            // Empty payloads cannot hold SIP. A 4-byte payload is rejected only when it equals
            // DoubleNewLineReport, and every other length is accepted without further inspection.
            switch (msg.UdpPayloadLength)
            {
                case 0:
                    return false;
                case 4:
                    {
                        if (msg.UdpPayloadData.ToArray().SequenceEqual(DoubleNewLineReport))
                        {
                            return false;
                        }

                        break;
                    }
            }

            return true;
        }

        private static bool IsEspUnwrappedSip(IPMessage msg)
        {
            // True only for the Esp_Or_Sip service type, so in both handlers that type passes the
            // port check regardless of port.
            return msg.IpSnifferHeader.OptionalServiceType == ServiceType.Esp_Or_Sip;
        }

        private IIdentifiable HandleUdpMessage(IIdentifiable item)
        {
            var msg = (UdpMessage)item;

            //// On some platforms some of the SIP messages fails to get decoded. We deal with that here.
            if (!msg.TryDecodeMessage() || !CanMessageContainSipData(msg) || !msg.IpSnifferHeader.OptionalServiceType.HasValue)
            {
                // Undecodable messages, payloads that cannot hold SIP and messages without a
                // service type are returned unchanged.
                return item;
            }

            // Only Unknown and Esp_Or_Sip are reconsidered, and any other service type keeps its
            // identification. Unknown needs a SIP port, while Esp_Or_Sip always qualifies because
            // IsEspUnwrappedSip is true for it.
            switch (msg.IpSnifferHeader.OptionalServiceType)
            {
                case ServiceType.Unknown:
                case ServiceType.Esp_Or_Sip:

                    if (this.IsUsingSipPort(msg) || IsEspUnwrappedSip(msg))
                    {
                        item = this.UpdateServiceTypeAndReidentify(msg, ServiceType.Sip);
                    }

                    break;
            }

            return item;
        }

        private void HandleTcpMessage(IIdentifiable item, List<DecodedMessage> additionalItems)
        {
            var msg = (TcpMessage)item;
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A SYN is passed to the combiner before the port check, so every new connection is
            // registered even if its ports are not yet known as SIP.
            if ((msg.TcpHeader.ControlBits & TcpControlBit.Syn) == TcpControlBit.Syn)
            {
                this.tcpSegmentCombiner.NewTcpConnection(msg);
            }

            // Segments that are neither on a SIP port nor marked Esp_Or_Sip are ignored. The same
            // applies to segments with any service type other than Unknown or Esp_Or_Sip.
            if (!this.IsUsingSipPort(msg) && !IsEspUnwrappedSip(msg))
            {
                return;
            }

            switch (msg.IpSnifferHeader.OptionalServiceType)
            {
                case ServiceType.Unknown:
                case ServiceType.Esp_Or_Sip:

                    this.tcpSegmentCombiner.Enqueue(msg);

                    break;

                default:
                    return;
            }

            DataFrame frame;
            // Drains every frame the combiner has ready, which may be none, one or several per
            // segment; frames whose re-identification does not yield a DecodedMessage are dropped.
            while (this.tcpSegmentCombiner.TryDequeue(out frame))
            {
                var identifiedFrame = this.UpdateServiceTypeAndReidentify(frame, ServiceType.Sip) as DecodedMessage;
                if (identifiedFrame != null)
                {
                    // Marks the frame as generated rather than captured before it is queued for
                    // sending.
                    identifiedFrame.Context.IsGenerated = true;
                    SetGeneratedFromIpMessage(identifiedFrame);

                    additionalItems.Add(identifiedFrame);
                }
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily", Justification = "Strange warning. They are cast in different if-clauses...")]
        private void TryExtractContactAddresses(IIdentifiable item)
        {
            // The first matching message kind decides the action: requests and successful
            // responses add the call's contacts, while failure responses, BYE and CANCEL remove
            // them.
            if (item.IsMessage(SipMessages.RequestMessage))
            {
                this.AddContacts((SipBaseMessage)item);
                return;
            }

            if (item.IsMessage(SipMessages.ResponseMessage))
            {
                var msg = item as SipResponseMessage;
                if (msg != null && msg.TryDecodeMessage())
                {
                    // A response that is neither success nor failure leaves both tables untouched.
                    if (msg.StatusLine.IsSuccess)
                    {
                        this.AddContacts(msg);
                    }
                    else if (msg.StatusLine.IsFailure)
                    {
                        this.RemoveContacts(msg);
                    }
                }

                return;
            }

            if (item.IsMessage(SipMessages.ByeMessage))
            {
                this.RemoveContacts((SipBaseMessage)item);
                return;
            }

            if (item.IsMessage(SipMessages.CancelMessage))
            {
                this.RemoveContacts((SipBaseMessage)item);
                return;
            }

            if (item.IsMessage(SipMessages.RegisterMessage))
            {
                var msg = item as SipRegisterRequestMessage;
                if (msg != null && msg.TryDecodeMessage())
                {
                    // REGISTER security mechanisms add client and server ports bound to
                    // IPAddress.None, which match on any address. They are not stored under a
                    // Call-ID, so RemoveContacts never releases them.
                    foreach (var securityMechanism in msg.SecurityMechanisms)
                    {
                        this.AddBinding(Tuple.Create(IPAddress.None, securityMechanism.PortC));
                        this.AddBinding(Tuple.Create(IPAddress.None, securityMechanism.PortS));
                    }
                }
            }
        }

        private void AddContacts(SipBaseMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.SipHeader.OptionalCallId != null)
            {
                var key = msg.SipHeader.OptionalCallId.Value;
                HashSet<Tuple<IPAddress, ushort>> hashSet;
                // The Call-ID entry is created even when the message has no Contact header, so a
                // later BYE or failure still finds and removes it.
                if (!this.activeSipSessions.TryGetValue(key, out hashSet))
                {
                    this.activeSipSessions[key] = hashSet = new HashSet<Tuple<IPAddress, ushort>>();
                }

                if (msg.SipHeader.OptionalContact != null)
                {
                    foreach (var tuple in msg.SipHeader.OptionalContact.HostPortValues)
                    {
                        var addrPort = GetAddressPort(tuple);
                        // HashSet.Add returns false for a pair already recorded for this call, so
                        // a repeated Contact in the same call raises the reference count only
                        // once.
                        if (addrPort != null && hashSet.Add(addrPort))
                        {
                            this.AddBinding(addrPort);
                        }
                    }
                }
            }
        }

        private void RemoveContacts(SipBaseMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.SipHeader.OptionalCallId != null)
            {
                var key = msg.SipHeader.OptionalCallId.Value;
                HashSet<Tuple<IPAddress, ushort>> hashSet;

                if (this.activeSipSessions.TryGetValue(key, out hashSet))
                {
                    // Each pair of the call loses one reference and is dropped when its count
                    // would reach zero; pairs still held by other calls or by REGISTER stay
                    // tracked.
                    foreach (var portAndAddress in hashSet) 
                    {
                        int binding;
                        if (this.sipBindingLookup.TryGetValue(portAndAddress, out binding))
                        {
                            if (binding == 1)
                            {
                                this.sipBindingLookup.Remove(portAndAddress);
                            }
                            else
                            {
                                this.sipBindingLookup[portAndAddress] = this.sipBindingLookup[portAndAddress] - 1;
                            }
                        }
                    }

                    // The Call-ID is forgotten, so a second BYE or CANCEL for the same call
                    // changes nothing.
                    this.activeSipSessions.Remove(key);
                }
            }
        }

        private void AddBinding(Tuple<IPAddress, ushort> binding)
        {
            // A new key starts at zero and then rises by one for each call or REGISTER mechanism
            // that adds it.
            if (!this.sipBindingLookup.ContainsKey(binding))
            {
                this.sipBindingLookup[binding] = 0;
            }

            this.sipBindingLookup[binding] = this.sipBindingLookup[binding] + 1;
        }

        private static Tuple<IPAddress, ushort> GetAddressPort(HostPortValue item)
        {
            Tuple<IPAddress, ushort> addrPort = null;
            // A Contact without a port yields null and is skipped. A missing IP address becomes
            // IPAddress.None, so the port then matches on any destination address.
            if (item.OptionalPort != null)
            {
                var address = item.OptionalIPAddress;
                if (address == null)
                {
                    address = IPAddress.None;
                }

                addrPort = new Tuple<IPAddress, ushort>(address, (ushort)item.OptionalPort);
            }

            return addrPort;
        }

        private bool IsUsingSipPort(UdpMessage msg)
        {
            // Counts as SIP if either port is 5060, or if the destination port is tracked for the
            // destination address or for IPAddress.None; only the destination side is looked up in
            // the table.
            if (!GeneralSipUdpPorts.Contains(msg.UdpHeader.SourcePort) &&
                !GeneralSipUdpPorts.Contains(msg.UdpHeader.DestPort) &&
                !this.IsTrackedSipPort(msg.GetDestinationIpAddress(), msg.UdpHeader.DestPort))
            {
                return this.IsTrackedSipPort(IPAddress.None, msg.UdpHeader.DestPort);
            }

            return true;
        }

        private bool IsUsingSipPort(TcpMessage msg)
        {
            // Same rule as the UDP overload, written as nested checks on the TCP header ports.
            if (!GeneralSipUdpPorts.Contains(msg.TcpHeader.SourcePort))
            {
                if (!GeneralSipUdpPorts.Contains(msg.TcpHeader.DestPort))
                {
                    if (!this.IsTrackedSipPort(msg.GetDestinationIpAddress(), msg.TcpHeader.DestPort))
                    {
                        return this.IsTrackedSipPort(IPAddress.None, msg.TcpHeader.DestPort);
                    }
                }
            }

            return true;
        }

        private bool IsTrackedSipPort(IPAddress ipAddress, ushort port)
        {
            // A wildcard entry (IPAddress.None, port) is checked first; otherwise the exact
            // address/port pair must be present.
            if (!this.sipBindingLookup.ContainsKey(Tuple.Create(IPAddress.None, port)))
            {
                return this.sipBindingLookup.ContainsKey(Tuple.Create(ipAddress, port));
            }

            return true;
        }
    }
}
