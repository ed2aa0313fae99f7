/*
 * Emits one first-SYN event per data-service session. The source is either the timestamp of a TCP
 * SYN packet seen in HTTP, HTTPS or FTP traffic, or an explicit first-SYN KPI marker message.
 * OnActivate routes each incoming message type to its handler. All handlers share the
 * isKpiMarkerTriggered map, so whichever source reports a session first wins and later SYNs for
 * that session are ignored. A service-start notification clears the session's entry, which lets
 * the next run under the same session identity report again.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Data.Utility;
using NORRIRA.Refinement.Shared.Event;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// The dependency attributes list the message and service identities this composer consumes;
    /// the receivers in OnActivate are built from the same identities.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.IPSniffer)]
    [ComposerDependency(MessageIdentity.FtpDownloadControl)]
    [ComposerDependency(MessageIdentity.FtpDownloadData)]
    [ComposerDependency(MessageIdentity.FtpUploadControl)]
    [ComposerDependency(MessageIdentity.FtpUploadData)]
    [ComposerDependency(MessageIdentity.HttpGetRequest)]
    [ComposerDependency(MessageIdentity.HttpRequestMessage)]
    [ComposerDependency(MessageIdentity.HttpsRequest)]
    [ComposerDependency(MessageIdentity.HttpPostRequest)]
    [ComposerDependency(MessageIdentity.TcpHttpResponse)]
    [ComposerDependency(MessageIdentity.DataServicesKpiMarkerMessage)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(ServiceIdentity.Https)]
    [ComposerDependency(ServiceIdentity.ResolveDomainName)]
    public class FirstSynComposer : InformationElement.FirstSynComposer
    {
        /// <summary>
        /// Maps a session identity to true once a first-SYN event has been created for it. Only
        /// true is ever stored, so a session counts as handled exactly when it has an entry. For
        /// example, a SYN for session 7 creates the event and stores 7 → true. A retransmitted SYN
        /// for 7 is then skipped until a Start service information removes the entry.
        /// </summary>
        private readonly Dictionary<Int32, Boolean> isKpiMarkerTriggered = new Dictionary<Int32, Boolean>();

        /// <summary>
        /// Choice waits for whichever receiver's predicate matches the next message. HTTP-type
        /// requests and responses share OnHttpMessage, the four FTP messages share OnFtpMessage,
        /// and HTTPS, service information and KPI markers each have their own handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HttpGetRequest>(
                    msg => msg.IsMessage(MessageIdentity.HttpGetRequest),
                    OnHttpMessage),
                ComposerTaskBuilder.Receive<HttpPostRequest>(
                    msg => msg.IsMessage(MessageIdentity.HttpPostRequest),
                    OnHttpMessage),
                ComposerTaskBuilder.Receive<HttpRequestMessage>(
                    msg => msg.IsMessage(MessageIdentity.HttpRequestMessage),
                    OnHttpMessage),
                ComposerTaskBuilder.Receive<HttpsRequest>(
                    msg => msg.IsMessage(MessageIdentity.HttpsRequest),
                    OnHttpsRequest),
                ComposerTaskBuilder.Receive<TcpHttpResponse>(
                    msg => msg.IsMessage(MessageIdentity.TcpHttpResponse),
                    OnHttpMessage),
                ComposerTaskBuilder.Receive<FtpDownloadData>(
                    msg => msg.IsMessage(MessageIdentity.FtpDownloadData),
                    OnFtpMessage),
                ComposerTaskBuilder.Receive<FtpUploadData>(
                    msg => msg.IsMessage(MessageIdentity.FtpUploadData),
                    OnFtpMessage),
                ComposerTaskBuilder.Receive<FtpDownloadControl>(
                    msg => msg.IsMessage(MessageIdentity.FtpDownloadControl),
                    OnFtpMessage),
                ComposerTaskBuilder.Receive<FtpUploadControl>(
                    msg => msg.IsMessage(MessageIdentity.FtpUploadControl),
                    OnFtpMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    si => si.IsServiceInformation(),
                    OnServiceInformation),
                ComposerTaskBuilder.Receive<DataServicesKpiMarkerMessage>(
                    msg => msg.IsMessage(MessageIdentity.DataServicesKpiMarkerMessage),
                    OnDataServicesKpiMarkerMessage)
                );
        }

        /// <summary>
        /// The framework uses this to get a fresh instance, which starts with an empty
        /// isKpiMarkerTriggered map.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FirstSynComposer();
        }

        /// <summary>
        /// Handles HTTP GET, POST, generic requests and TCP HTTP responses. Nothing is emitted
        /// unless decoding succeeds, the IsServiceTypeOrNone filter passes, the sniffer header
        /// carries a service type and the packet's control bits are exactly Syn.
        /// </summary>
        private void OnHttpMessage(HttpMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.IsServiceTypeOrNone(
                        ServiceType.Download,
                        ServiceType.HttpGet,
                        ServiceType.Upload,
                        ServiceType.HttpPost))
                {
                    // The optional service type is needed to build the event key, so messages
                    // without one are dropped.
                    if (msg.IpSnifferHeader.OptionalServiceType != null)
                    {
                        var serviceType = msg.IpSnifferHeader.OptionalServiceType;
                        var key = new DataServiceTypeAndSessionIdentity(
                            DataServiceTypeConverter.Convert(serviceType.Value),
                            msg.SessionIdentity);
                        // Equality rather than a bit test means only a pure SYN counts. A SYN+ACK
                        // has extra bits set and does not match.
                        if (msg.TcpHeader.ControlBits == ControlBits.Syn)
                        {
                            // Marks the session before creating the event, so any later SYN or
                            // marker for this session is ignored.
                            if (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity)
                                || !isKpiMarkerTriggered[msg.SessionIdentity])
                            {
                                isKpiMarkerTriggered[msg.SessionIdentity] = true;
                                // The event time comes from the sniffer header's high and low
                                // timestamp parts, read as a Windows file time in the message's
                                // time zone, rather than from msg.UtcTime.
                                var utcTime = TimeConverter.FromWindowsFileTime(
                                    msg.IpSnifferHeader.TimestampHigh,
                                    msg.IpSnifferHeader.TimestampLow,
                                    msg.UtcTime.TimeZoneInfo);
                                CreateFirstSyn(utcTime, key);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as OnHttpMessage for HTTPS only, written with early returns: no service type
        /// or no pure SYN ends handling without touching the map.
        /// </summary>
        private void OnHttpsRequest(HttpsRequest msg)
        {
            if (msg.TryDecodeMessage()
                && msg.IsServiceTypeOrNone(ServiceType.Https))
            {
                if (msg.IpSnifferHeader.OptionalServiceType == null)
                {
                    return;
                }

                var key = new DataServiceTypeAndSessionIdentity(
                    DataServiceTypeConverter.Convert(msg.IpSnifferHeader.OptionalServiceType.Value),
                    msg.SessionIdentity);
                if (msg.TcpHeader.ControlBits != ControlBits.Syn)
                {
                    return;
                }

                if (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity)
                    || !isKpiMarkerTriggered[msg.SessionIdentity])
                {
                    isKpiMarkerTriggered[msg.SessionIdentity] = true;
                    var utcTime = TimeConverter.FromWindowsFileTime(
                        msg.IpSnifferHeader.TimestampHigh,
                        msg.IpSnifferHeader.TimestampLow,
                        msg.UtcTime.TimeZoneInfo);
                    CreateFirstSyn(utcTime, key);
                }
            }
        }

        /// <summary>
        /// FTP counterpart of the HTTP handler, accepting the FtpDownload and FtpUpload service
        /// types. The nested checks return early when the session is already marked, and otherwise
        /// mark it and emit.
        /// </summary>
        private void OnFtpMessage(TcpMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.IsServiceTypeOrNone(ServiceType.FtpDownload, ServiceType.FtpUpload))
            {
                if (msg.IpSnifferHeader.OptionalServiceType != null)
                {
                    var st = msg.IpSnifferHeader.OptionalServiceType;
                    var key = new DataServiceTypeAndSessionIdentity(
                        DataServiceTypeConverter.Convert(st.Value),
                        msg.SessionIdentity);
                    if (msg.TcpHeader.ControlBits == ControlBits.Syn)
                    {
                        if (isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity))
                        {
                            if (isKpiMarkerTriggered[msg.SessionIdentity])
                            {
                                return;
                            }
                        }

                        isKpiMarkerTriggered[msg.SessionIdentity] = true;
                        var utcTime = TimeConverter.FromWindowsFileTime(
                            msg.IpSnifferHeader.TimestampHigh,
                            msg.IpSnifferHeader.TimestampLow,
                            msg.UtcTime.TimeZoneInfo);
                        CreateFirstSyn(utcTime, key);
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to service information of any service identity; only the Start action matters.
        /// Removing the entry re-arms first-SYN detection for a session identity that is reused by
        /// a new service run.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            if (si.Action == ServiceAction.Start)
            {
                if (isKpiMarkerTriggered.ContainsKey(si.SessionIdentity))
                {
                    isKpiMarkerTriggered.Remove(si.SessionIdentity);
                }
            }
        }

        /// <summary>
        /// Handles an explicit marker. Only decoded markers whose value is FirstSyn are used.
        /// </summary>
        private void OnDataServicesKpiMarkerMessage(DataServicesKpiMarkerMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.KpiMarker != DataServicesKpiMarker.FirstSyn)
            {
                return;
            }

            // Shares the same guard as the packet handlers, so a marker arriving after a SYN was
            // already reported for the session is ignored, and vice versa.
            if (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity)
                || !isKpiMarkerTriggered[msg.SessionIdentity])
            {
                isKpiMarkerTriggered[msg.SessionIdentity] = true;

                var key = new DataServiceTypeAndSessionIdentity(
                    DataServiceTypeConverter.Convert(msg.ServiceType),
                    msg.SessionIdentity);
                // The marker carries its own service type and time, so its UtcTime is used
                // directly instead of converting the sniffer file time.
                CreateFirstSyn(msg.UtcTime, key);
            }
        }
    }
}
