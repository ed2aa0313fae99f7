/*
 * Creates one first-SYN-ACK event per session, taken from captured HTTP, HTTPS and FTP TCP packets
 * or from explicit KPI marker messages. OnActivate sends each received message type to a handler.
 * Each packet handler decodes the message, checks its service type, rebuilds the capture time and,
 * on a SYN-ACK, calls CreateFirstSynAck unless the session is already flagged. Every handler
 * shares one per-session flag dictionary: it is set to true when an event is created and cleared
 * when ServiceInformation reports the session as releasing. Packets and marker messages compete
 * for the same flag, so whichever arrives first produces the single event.
 */
using System;
using System.Collections.Generic;
using System.Net;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Data.Utility;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// Each of the ten message identities listed here matches a Receive branch in OnActivate. The
    /// five service identities name the HTTP, HTTPS and FTP services whose traffic the handlers
    /// filter.
    /// </summary>
    [ComposerDependency(MessageIdentity.HttpGetRequest)]
    [ComposerDependency(MessageIdentity.HttpsRequest)]
    [ComposerDependency(MessageIdentity.DataServicesKpiMarkerMessage)]
    [ComposerDependency(MessageIdentity.FtpDownloadControl)]
    [ComposerDependency(MessageIdentity.FtpDownloadData)]
    [ComposerDependency(MessageIdentity.FtpUploadControl)]
    [ComposerDependency(MessageIdentity.FtpUploadData)]
    [ComposerDependency(MessageIdentity.HttpRequestMessage)]
    [ComposerDependency(MessageIdentity.HttpPostRequest)]
    [ComposerDependency(MessageIdentity.TcpHttpResponse)]
    [ComposerDependency(ServiceIdentity.Https)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class FirstSynAckComposer : InformationElement.FirstSynAckComposer
    {
        /// <summary>
        /// Keyed by session identity. A missing key means no event has been created yet. A value of
        /// true means the first SYN-ACK event was already created, so every handler skips that
        /// session until its entry is removed on release.
        /// </summary>
        private readonly Dictionary<int, bool> isKpiMarkerTriggered = new Dictionary<int, bool>();

        /// <summary>
        /// Each branch's predicate checks the exact message identity before its handler runs. The
        /// three HTTP request types and TcpHttpResponse share OnHttpMessage, and all four FTP
        /// control and data types share OnFtpMessage.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HttpGetRequest>(
                    (msg) => msg.IsMessage(MessageIdentity.HttpGetRequest),
                    OnHttpMessage),
                ComposerTaskBuilder.Receive<HttpPostRequest>(
                    (msg) => msg.IsMessage(MessageIdentity.HttpPostRequest),
                    OnHttpMessage),
                ComposerTaskBuilder.Receive<HttpRequestMessage>(
                    (msg) => msg.IsMessage(MessageIdentity.HttpRequestMessage),
                    OnHttpMessage),
                ComposerTaskBuilder.Receive<HttpsRequest>(
                    (msg) => msg.IsMessage(MessageIdentity.HttpsRequest),
                    OnHttpsRequest),
                ComposerTaskBuilder.Receive<TcpHttpResponse>(
                    (msg) => msg.IsMessage(MessageIdentity.TcpHttpResponse),
                    OnHttpMessage),
                ComposerTaskBuilder.Receive<FtpDownloadData>(
                    (msg) => msg.IsMessage(MessageIdentity.FtpDownloadData),
                    OnFtpMessage),
                ComposerTaskBuilder.Receive<FtpUploadData>(
                    (msg) => msg.IsMessage(MessageIdentity.FtpUploadData),
                    OnFtpMessage),
                ComposerTaskBuilder.Receive<FtpDownloadControl>(
                    (msg) => msg.IsMessage(MessageIdentity.FtpDownloadControl),
                    OnFtpMessage),
                ComposerTaskBuilder.Receive<FtpUploadControl>(
                    (msg) => msg.IsMessage(MessageIdentity.FtpUploadControl),
                    OnFtpMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    (si) => si.IsServiceInformation(),
                    OnServiceInformation),
                ComposerTaskBuilder.Receive<DataServicesKpiMarkerMessage>(
                    (msg) => msg.IsMessage(MessageIdentity.DataServicesKpiMarkerMessage),
                    OnDataServicesKpiMarkerMessage));
        }

        /// <summary>
        /// Returns a new instance with an empty flag dictionary, so no session state carries over
        /// from this one.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FirstSynAckComposer();
        }

        /// <summary>
        /// Handles plain HTTP packets and emits the first-SYN-ACK event for a session. It does
        /// nothing when decoding fails, the service type does not fit, or the packet is not a
        /// SYN-ACK.
        /// </summary>
        private void OnHttpMessage(HttpMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.IsServiceTypeOrNone(
                        ServiceType.HttpAnyRequest,
                        ServiceType.HttpGetRequest,
                        ServiceType.HttpHttpsRedirect,
                        ServiceType.HttpPostRequest))
                {
                    // The data service type is derived from the sniffer header's optional service
                    // type, so a packet without one cannot be attributed and is dropped.
                    if (msg.IpSnifferHeader.OptionalServiceType != null)
                    {
                        DataServiceTypeAndSessionIdentity service = new DataServiceTypeAndSessionIdentity(
                            DataServiceTypeConverter.Convert(msg.IpSnifferHeader.OptionalServiceType.Value),
                            msg.SessionIdentity);

                        // The capture timestamp is rebuilt from the high and low 32-bit halves of
                        // a Windows file time and then placed in the message's own time zone.
                        UtcTime utcTime = TimeConverter.FromWindowsFileTime(
                            msg.IpSnifferHeader.TimestampHigh,
                            msg.IpSnifferHeader.TimestampLow,
                            msg.UtcTime.TimeZoneInfo);

                        // Only packets with both SYN and ACK set count; plain SYNs and later ACKs
                        // are ignored.
                        if (IsSynAck(msg.TcpHeader.ControlBits))
                        {
                            // Both branches do the same thing: they mark the session and emit. Any
                            // later SYN-ACK on the same session, such as a retransmission, finds
                            // true and is skipped.
                            if (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity))
                            {
                                isKpiMarkerTriggered[msg.SessionIdentity] = true;

                                CreateFirstSynAck(utcTime, service, ExtractSourceAddress(msg));
                            }
                            else if (isKpiMarkerTriggered[msg.SessionIdentity] == false)
                            {
                                isKpiMarkerTriggered[msg.SessionIdentity] = true;
                                CreateFirstSynAck(utcTime, service, ExtractSourceAddress(msg));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as OnHttpMessage, but only for HTTPS requests. The missing-or-false
        /// check is written as a single condition here.
        /// </summary>
        private void OnHttpsRequest(HttpsRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.IsServiceTypeOrNone(ServiceType.HttpsRequest))
                {
                    if (msg.IpSnifferHeader.OptionalServiceType != null)
                    {
                        DataServiceTypeAndSessionIdentity service = new DataServiceTypeAndSessionIdentity(
                            DataServiceTypeConverter.Convert(msg.IpSnifferHeader.OptionalServiceType.Value),
                            msg.SessionIdentity);

                        UtcTime utcTime = TimeConverter.FromWindowsFileTime(
                            msg.IpSnifferHeader.TimestampHigh,
                            msg.IpSnifferHeader.TimestampLow,
                            msg.UtcTime.TimeZoneInfo);

                        if (IsSynAck(msg.TcpHeader.ControlBits))
                        {
                            if (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity) || 
                                isKpiMarkerTriggered[msg.SessionIdentity] == false)
                            {
                                isKpiMarkerTriggered[msg.SessionIdentity] = true;
                                CreateFirstSynAck(utcTime, service, ExtractSourceAddress(msg));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the FTP download and upload control and data messages through their TcpMessage
        /// base. The same SYN-ACK and first-only logic applies per session.
        /// </summary>
        private void OnFtpMessage(TcpMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.IsServiceTypeOrNone(ServiceType.FtpDownload, 
                                            ServiceType.FtpUpload))
                {
                   if (msg.IpSnifferHeader.OptionalServiceType != null)
                   {
                       DataServiceTypeAndSessionIdentity service = new DataServiceTypeAndSessionIdentity(
                           DataServiceTypeConverter.Convert(msg.IpSnifferHeader.OptionalServiceType.Value), 
                           msg.SessionIdentity);

                        UtcTime utcTime = TimeConverter.FromWindowsFileTime(
                            msg.IpSnifferHeader.TimestampHigh,
                            msg.IpSnifferHeader.TimestampLow,
                            msg.UtcTime.TimeZoneInfo);

                        if (IsSynAck(msg.TcpHeader.ControlBits))
                        {
                            if (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity))
                            {
                                isKpiMarkerTriggered[msg.SessionIdentity] = true;

                                CreateFirstSynAck(utcTime, service, ExtractSourceAddress(msg));
                            }
                            else if (isKpiMarkerTriggered[msg.SessionIdentity] == false)
                            {
                                isKpiMarkerTriggered[msg.SessionIdentity] = true;
                                CreateFirstSynAck(utcTime, service, ExtractSourceAddress(msg));
                            }
                        }
                   }
                }
            }
        }

        /// <summary>
        /// When a session is released, its flag is dropped so that a reused session identity can
        /// produce a new first-SYN-ACK event. All other service actions leave the flag unchanged.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            if (si.Action == ServiceAction.Releasing && isKpiMarkerTriggered.ContainsKey(si.SessionIdentity))
            {
                isKpiMarkerTriggered.Remove(si.SessionIdentity);
            }
        }

        /// <summary>
        /// A marker message carries its own time, service type and optional source address, so no
        /// TCP header is inspected. Only the FirstSynAck marker is handled.
        /// </summary>
        private void OnDataServicesKpiMarkerMessage(DataServicesKpiMarkerMessage msg)
        {
            if (msg.TryDecodeMessage() &&
                msg.KpiMarker == DataServicesKpiMarker.FirstSynAck)
            {
                // If a packet handler or an earlier marker has already emitted for this session,
                // the marker is ignored.
                if (isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity))
                {
                    if (isKpiMarkerTriggered[msg.SessionIdentity])
                    {
                        return;
                    }
                }

                // The flag is set before emitting, matching the order in the packet handlers.
                isKpiMarkerTriggered[msg.SessionIdentity] = true;

                var serviceTypeAndSessionIdentity = new DataServiceTypeAndSessionIdentity(
                    DataServiceTypeConverter.Convert(msg.ServiceType), 
                    msg.SessionIdentity);

                // A null source address in the marker is passed through as a null NetworkAddress
                // rather than being wrapped.
                CreateFirstSynAck(
                    msg.UtcTime, 
                    serviceTypeAndSessionIdentity, 
                    msg.SourceAddress != null ? new NetworkAddress(msg.SourceAddress) : null);
            }
        }

        /// <summary>
        /// Builds the packet's source address from whichever IP header is present, preferring IPv4.
        /// It returns null when the packet has neither header.
        /// </summary>
        private static NetworkAddress ExtractSourceAddress(IPMessage msg)
        {
            NetworkAddress address = null;

            if (msg.IPHeader.OptionalIPv4Header != null)
            {
                // The four source octets are added in order B1 to B4. IPAddress reads a 4-byte
                // array in network order as IPv4, so bytes 10, 0, 0, 1 give 10.0.0.1.
                List<byte> buffer = new List<byte>();
                buffer.Add(msg.IPHeader.OptionalIPv4Header.SourceAddrB1);
                buffer.Add(msg.IPHeader.OptionalIPv4Header.SourceAddrB2);
                buffer.Add(msg.IPHeader.OptionalIPv4Header.SourceAddrB3);
                buffer.Add(msg.IPHeader.OptionalIPv4Header.SourceAddrB4);

                address = new NetworkAddress(new IPAddress(buffer.ToArray()));
            }
            else if (msg.IPHeader.OptionalIPv6Header != null)
            {
                address = new NetworkAddress(msg.IPHeader.OptionalIPv6Header.SourceIpAddress);
            }

            return address;
        }

        /// <summary>
        /// Tests that both flags are set and ignores every other bit. For example, SYN|ACK|PSH
        /// returns true, while SYN alone or ACK alone returns false.
        /// </summary>
        private static bool IsSynAck(ControlBits cb)
        {
            return (cb & ControlBits.FlagSyn) == ControlBits.FlagSyn && 
                   (cb & ControlBits.FlagAck) == ControlBits.FlagAck;
        }
    }
}
