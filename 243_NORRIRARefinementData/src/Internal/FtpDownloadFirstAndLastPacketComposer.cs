/*
 * Derives first-packet and last-packet times for FTP download sessions and passes them to the
 * base's CreateFtpDownloadFirstPacket and CreateFtpDownloadLastPacket. A ServiceInformation
 * Initiate puts a session into WaitingForFirstPacket. The first packet time then comes from a
 * FirstPacketWithContent element or from the first FtpDownloadData carrying payload, whichever
 * arrives first, and the session moves to FirstPacketReceived. Later data packets, or an early
 * status-code control reply, keep a running last time. The last packet is emitted on a
 * LastPacketTimeMessage or, from the stored time, on Terminate, after which the session's entries
 * are dropped.
 */
using System;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Internal
{
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(MessageIdentity.FtpDownloadData)]
    [ComposerDependency(MessageIdentity.FtpDownloadControl)]
    [ComposerDependency(MessageIdentity.LastPacketTime)]
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(InformationElementIdentity.FirstPacketWithContent)]
    public class FtpDownloadFirstAndLastPacketComposer : NORRIRA.InformationElement.FtpDownloadFirstAndLastPacketComposer
    {
        /// <summary>
        /// Holds each session's progress; a session with no entry is untracked, and every handler
        /// ignores its messages.
        /// </summary>
        private readonly SessionDictionary<FtpDownloadSessionState> activeSessions = new SessionDictionary<FtpDownloadSessionState>(ServiceIdentity.FtpDownload);
        /// <summary>
        /// Holds the latest data time per session after the first packet; an entry here also makes
        /// OnFtpDownloadControl ignore further control messages.
        /// </summary>
        private readonly SessionDictionary<UtcTime> lastPacketTimes = new SessionDictionary<UtcTime>(ServiceIdentity.FtpDownload);
        /// <summary>
        /// Holds the time-based measurement flag read at Initiate; being a plain dictionary, it
        /// gets none of the service start/stop notifications the two tables above receive.
        /// </summary>
        private readonly Dictionary<int, bool> isTimeBasedMeasurementSessions = new Dictionary<int, bool>();
        /// <summary>
        /// Only FtpDownload services pass this filter. Messages of other sessions are ignored.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, ServiceIdentity.FtpDownload);

        /// <summary>
        /// Waits for any of five inputs and routes each one to its handler by its identity check.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                       ComposerTaskBuilder.Receive<FtpDownloadData>(msg => msg.IsMessage(MessageIdentity.FtpDownloadData), OnFtpDownloadData),
                       ComposerTaskBuilder.Receive<FtpDownloadControl>(msg => msg.IsMessage(MessageIdentity.FtpDownloadControl), OnFtpDownloadControl),
                       ComposerTaskBuilder.Receive<LastPacketTimeMessage>(msg => msg.IsMessage(MessageIdentity.LastPacketTime), OnLastPacketTimeMessage),
                       ComposerTaskBuilder.Receive<FirstPacketWithContent>(ie => ie.IsInformationElement(InformationElementIdentity.FirstPacketWithContent), OnFirstPacketWithContent),
                       ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation)
                );
        }

        /// <summary>
        /// Returns a fresh composer whose session tables are empty.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FtpDownloadFirstAndLastPacketComposer();
        }

        private void OnFtpDownloadData(FtpDownloadData msg)
        {
            FtpDownloadSessionState state;
            int sessionIdentity;
            UtcTime msgTime;

            // Drops messages from unregistered sessions and messages that fail to decode before
            // any state is read.
            if (!sessionExecuterLabelFilter.IsRegistered(msg.SessionIdentity) ||
                !msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.IsServiceTypeOrNone(ServiceType.FtpData)) 
            {
                sessionIdentity = msg.SessionIdentity;
                if (TryGetIdentityAndState(ref sessionIdentity, out state))
                {
                    var serviceSessionIdentity = msg.IpSnifferHeader.OptionalServiceInstanceIdentity;
                    // Only packets with a service instance or service session identity in the
                    // sniffer header and a non-empty FTP payload count, so empty segments never
                    // set a first or last time.
                    if ((serviceSessionIdentity != null || msg.IpSnifferHeader.OptionalServiceSessionIdentity != null) && msg.FtpHeader.FtpData.Count > 0)
                    {
                        // Takes the packet time from the sniffer header's high and low timestamp
                        // parts in the message's time zone, not from msg.UtcTime.
                        msgTime = TimeConverter.FromWindowsFileTime(
                            msg.IpSnifferHeader.TimestampHigh,
                            msg.IpSnifferHeader.TimestampLow,
                            msg.UtcTime.TimeZoneInfo);

                        // Switching the state prevents a second first packet; after the switch,
                        // packets only refresh the last time.
                        if (state == FtpDownloadSessionState.WaitingForFirstPacket)
                        {
                            CreateFtpDownloadFirstPacket(msgTime, msg.SessionIdentity);

                            activeSessions[sessionIdentity] = FtpDownloadSessionState.FirstPacketReceived;
                        }
                        else if (state == FtpDownloadSessionState.FirstPacketReceived)
                        {
                            // Overwritten on each packet, so the newest wins: packets at t1, t2
                            // and t3 give first packet t1 and stored last time t3.
                            lastPacketTimes[sessionIdentity] = msgTime;
                        }
                    }
                }
            }
        }

        private void OnFtpDownloadControl(FtpDownloadControl msg)
        {
            FtpDownloadSessionState state;
            int sessionIdentity;
            UtcTime msgTime;

            // Besides the filter and decode checks, the message must be FtpControl or untyped, and
            // no last time may exist yet. So a control reply counts only before any later data
            // packet has been recorded.
            if (!sessionExecuterLabelFilter.IsRegistered(msg.SessionIdentity) ||
                !msg.TryDecodeMessage() ||
                !msg.IsServiceTypeOrNone(ServiceType.FtpControl) ||
                lastPacketTimes.ContainsKey(msg.SessionIdentity))
            {
                return;
            }

            // Only replies whose text starts with "Status Code: ", ignoring case, supply a last
            // time.
            if (msg.FtpHeader.StringValue.StartsWith("Status Code: ", StringComparison.OrdinalIgnoreCase))
            {
                sessionIdentity = msg.SessionIdentity;
                if (TryGetIdentityAndState(ref sessionIdentity, out state) && 
                    state == FtpDownloadSessionState.FirstPacketReceived)
                {
                    var serviceSessionIdentity = msg.IpSnifferHeader.OptionalServiceInstanceIdentity;
                    if (serviceSessionIdentity != null || msg.IpSnifferHeader.OptionalServiceSessionIdentity != null)
                    {
                        msgTime = TimeConverter.FromWindowsFileTime(
                            msg.IpSnifferHeader.TimestampHigh,
                            msg.IpSnifferHeader.TimestampLow,
                            msg.UtcTime.TimeZoneInfo);

                        lastPacketTimes[sessionIdentity] = msgTime;
                    }
                }
            }
        }

        private void OnLastPacketTimeMessage(LastPacketTimeMessage msg)
        {
            FtpDownloadSessionState state;

            // This handler skips the label filter; it needs only a decoded message and a session
            // in FirstPacketReceived.
            if (msg.TryDecodeMessage() &&
                activeSessions.TryGetValue(msg.SessionIdentity, out state) &&
                state == FtpDownloadSessionState.FirstPacketReceived)
            {
                bool isTimeBasedServiceMeasurement;
                // Uses the message's own time and its Value; a session with no stored flag is
                // treated as not time-based.
                CreateFtpDownloadLastPacket(msg.UtcTime,
                    msg.SessionIdentity,
                    msg.Value,
                    isTimeBasedMeasurementSessions.TryGetValue(msg.SessionIdentity, out isTimeBasedServiceMeasurement) ? isTimeBasedServiceMeasurement : false);

                // Try to remove identity
                activeSessions.Remove(msg.SessionIdentity);
                // The flag is dropped with the session, so the next Initiate reads the setting
                // again.
                if (isTimeBasedMeasurementSessions.ContainsKey(msg.SessionIdentity))
                {
                    isTimeBasedMeasurementSessions.Remove(msg.SessionIdentity);
                }
            }
        }

        /// <summary>
        /// Only looks up the state; sessionIdentity is passed by reference but is never changed.
        /// </summary>
        private bool TryGetIdentityAndState(ref int sessionIdentity, out FtpDownloadSessionState state)
        {
            return activeSessions.TryGetValue(sessionIdentity, out state);
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Register runs before the IsRegistered check and UnRegister after all handling. So
            // the check sees the filter as updated by this message, and any unregistering happens
            // only after the message is handled.
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // The start and stop notifications to both tables bracket the switch, so the state
                // changes below happen between them.
                activeSessions.OnServiceStartInformation(si);
                lastPacketTimes.OnServiceStartInformation(si);

                switch (si.Identity)
                {
                    case ServiceIdentity.FtpDownload:
                        switch (si.Action)
                        {
                            case ServiceAction.Initiate:
                                // Initiate restarts the session: its state returns to
                                // WaitingForFirstPacket and any old last time is cleared, even if
                                // the session was already active.
                                activeSessions[si.SessionIdentity] = FtpDownloadSessionState.WaitingForFirstPacket;
                                lastPacketTimes.Remove(si.SessionIdentity);
                                // The flag is read only if none is stored; a missing setting
                                // yields false.
                                if (!isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                                {
                                    var value = si.GetSetting("FtpDownload.IsTimeBasedServiceMeasurement");
                                    isTimeBasedMeasurementSessions[si.SessionIdentity] = value != null && (bool)value;
                                }
                                break;

                            case ServiceAction.Terminate:
                                FtpDownloadSessionState state;

                                // A last packet is emitted only if a first packet was seen and a
                                // last time was stored; otherwise nothing is emitted and the
                                // entries stay.
                                if (activeSessions.TryGetValue(si.SessionIdentity, out state) &&
                                    state == FtpDownloadSessionState.FirstPacketReceived)
                                {
                                    UtcTime lastTime;
                                    if (lastPacketTimes.TryGetValue(si.SessionIdentity, out lastTime))
                                    {
                                        bool isTimeBasedServiceMeasurement;
                                        // The stored time serves both as event time and as value,
                                        // whereas the LastPacketTimeMessage path uses two separate
                                        // fields.
                                        CreateFtpDownloadLastPacket(lastTime,
                                            si.SessionIdentity,
                                            lastTime,
                                            isTimeBasedMeasurementSessions.TryGetValue(si.SessionIdentity, out isTimeBasedServiceMeasurement) ? isTimeBasedServiceMeasurement : false);

                                        activeSessions.Remove(si.SessionIdentity);
                                        lastPacketTimes.Remove(si.SessionIdentity);

                                        if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                                        {
                                            isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                }

                activeSessions.OnServiceStopInformation(si);
                lastPacketTimes.OnServiceStopInformation(si);
            }

            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnFirstPacketWithContent(FirstPacketWithContent ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.SessionIdentity))
            {
                FtpDownloadSessionState state;

                int sessionIdentity = ie.SessionIdentity;
                // Counts only for the FtpDownload data service type and only while the session
                // still waits. So whichever of this element and the first qualifying
                // FtpDownloadData arrives first sets the first packet time.
                if (ie.Value.ServiceType == DataServiceType.FtpDownload &&
                    TryGetIdentityAndState(ref sessionIdentity, out state) &&
                    state == FtpDownloadSessionState.WaitingForFirstPacket)
                {
                    CreateFtpDownloadFirstPacket(ie.UtcTime, ie.SessionIdentity);

                    activeSessions[sessionIdentity] = FtpDownloadSessionState.FirstPacketReceived;
                }
            }
        }

        /// <summary>
        /// Having no entry in activeSessions works as a third, idle state.
        /// </summary>
        private enum FtpDownloadSessionState
        {
            WaitingForFirstPacket,
            FirstPacketReceived
        }
    }
}
