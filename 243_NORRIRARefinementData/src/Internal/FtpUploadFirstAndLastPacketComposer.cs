/*
 * Turns FTP upload traffic and service start/stop notices into one first-packet event and one
 * last-packet event per session. A Start notice puts a registered session into
 * WaitingForFirstPacket. The first data packet with payload, or a first-packet-with-content
 * element, emits the first-packet event and moves the session to FirstPacketReceived. From then
 * on, later data packets, or a CONF control reply when no time is stored yet, record a candidate
 * last-packet time. A last-packet-time message ends the session with its own value; an End notice,
 * or an Update once the first packet is in, ends it with the stored time.
 */
namespace NORRIRA.Refinement.Data.Internal
{
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.InformationElement.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.ServiceModel;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The message and information element dependencies listed here are the same identities that
    /// the receivers in OnActivate filter on.
    /// </summary>
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(MessageIdentity.LastPacketTimeMessage)]
    [ComposerDependency(MessageIdentity.FtpUploadData)]
    [ComposerDependency(MessageIdentity.FtpUploadControl)]
    [ComposerDependency(InformationElementIdentity.FirstAndLastFtpPacketWithContent)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class FtpUploadFirstAndLastPacketComposer : NORRIRA.InformationElement.FtpUploadFirstAndLastPacketComposer
    {
        /// <summary>
        /// Session is still WaitingForFirstPacket or FirstPacketReceived.
        /// </summary>
        private readonly SessionDictionary<FtpUploadSessionState> activeSessions;

        /// <summary>
        /// Last packet time for session.
        /// </summary>
        private readonly SessionDictionary<UtcTime> lastPacketTimes;

        /// <summary>
        /// A session missing from activeSessions has either not been started or has already been
        /// closed, so every handler ignores it.
        /// </summary>
        private enum FtpUploadSessionState
        {
            WaitingForFirstPacket = 0,
            FirstPacketReceived
        }

        /// <summary>
        /// Determines if the file transfer is time based. This is read at the 
        /// start informaton of the session and the information is then saved
        /// in a dictionary for later use.
        /// </summary>
        private readonly Dictionary<int, bool> isTimeBasedMeasurementSessions;

        /// <summary>
        /// Keeps register of executers and forward modify information in
        /// executer numbers to session numbers.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        /// <summary>
        /// Both session dictionaries and the label filter are scoped to FtpUpload only, so other
        /// services' sessions never get state here.
        /// </summary>
        public FtpUploadFirstAndLastPacketComposer()
        {
            this.activeSessions = new SessionDictionary<FtpUploadSessionState>(ServiceIdentity.FtpUpload);
            this.lastPacketTimes = new SessionDictionary<UtcTime>(ServiceIdentity.FtpUpload);
            this.isTimeBasedMeasurementSessions = new Dictionary<int, bool>();
            this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, new[] { ServiceIdentity.FtpUpload });
        }

        protected override IComposerTask OnActivate()
        {
            // Each incoming item goes to the receiver whose predicate matches it; all five
            // handlers share the dictionaries below.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<FtpUploadData>
                (
                    msg => msg.IsMessage(MessageIdentity.FtpUploadData),
                    OnFtpUploadData
                ),
                ComposerTaskBuilder.Receive<FtpUploadControl>
                (
                    msg => msg.IsMessage(MessageIdentity.FtpUploadControl),
                    OnFtpUploadControl
                ),
                ComposerTaskBuilder.Receive<LastPacketTimeMessage>
                (
                    msg => msg.IsMessage(MessageIdentity.LastPacketTimeMessage),
                    OnLastPacketTimeMessage
                ),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.FirstPacketWithContent>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.FirstAndLastFtpPacketWithContent),
                    OnFirstPacketWithContent
                ),
                ComposerTaskBuilder.Receive<ServiceInformation>
                (
                    iid => iid.IsServiceInformation(),
                    OnServiceInformation
                )
            );
        }

        /// <summary>
        /// Returns a new composer with empty dictionaries, so no session state carries over.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FtpUploadFirstAndLastPacketComposer();
        }

        private void OnFtpUploadData(FtpUploadData msg)
        {
            // The filter check runs before TryDecodeMessage, so packets from unregistered sessions
            // are never decoded.
            if (this.sessionExecuterLabelFilter.IsRegistered(msg.SessionIdentity) &&
                msg.TryDecodeMessage())
            {
                // A packet whose service type is none is treated as FTP upload traffic.
                if (msg.IsServiceTypeOrNone(ServiceType.FtpUpload))
                {
                    // Get state
                    int id = msg.SessionIdentity;
                    FtpUploadSessionState state;
                    // A packet counts only if its session is active, the sniffer header carries a
                    // service instance or session identity, and its FTP payload is non-empty;
                    // control-only or empty packets are neither first nor last.
                    if (this.TryGetIdentityAndState(ref id, out state) &&
                        (msg.IpSnifferHeader.OptionalServiceInstanceIdentity != null || msg.IpSnifferHeader.OptionalServiceSessionIdentity != null) &&
                        msg.FtpHeader.FtpData.Count > 0)
                    {
                        // The time comes from the capture header's high and low timestamp parts;
                        // only the time zone is taken from the message's own time.
                        UtcTime ut = NORRIRA.Refinement.Utility.TimeConverter.FromWindowsFileTime(msg.IpSnifferHeader.TimestampHigh, msg.IpSnifferHeader.TimestampLow, msg.UtcTime.TimeZoneInfo);

                        // Example: data packets at t1, t2 and t3 make t1 emit the first-packet
                        // event, t2 get stored, and t3 overwrite it, so the stored last time is
                        // t3.
                        if (state == FtpUploadSessionState.WaitingForFirstPacket)
                        {
                            // Pass to binder
                            this.CreateFtpUploadFirstPacket(ut, msg.SessionIdentity);

                            // Moving to FirstPacketReceived stops a later data packet or
                            // OnFirstPacketWithContent from emitting a second first-packet event.
                            this.activeSessions[id] = FtpUploadSessionState.FirstPacketReceived;
                        }
                        else if (state == FtpUploadSessionState.FirstPacketReceived)
                        { 
                            this.lastPacketTimes[id] = ut;
                        }
                    }
                }
            }
        }

        private void OnFtpUploadControl(FtpUploadControl msg)
        {
            // Control replies are ignored once a time is stored for the session, so a CONF reply
            // only supplies a time when no payload packet followed the first one; later data
            // packets still overwrite it.
            if (this.sessionExecuterLabelFilter.IsRegistered(msg.SessionIdentity) &&
                msg.TryDecodeMessage() &&
                msg.IsServiceTypeOrNone(ServiceType.FtpUpload) &&
                !this.lastPacketTimes.ContainsKey(msg.SessionIdentity))
            {
                int id = msg.SessionIdentity;

                if (TryGetIdentityAndState(ref id, out FtpUploadSessionState state))
                {
                    // Only a reply whose text starts with CONF (case-insensitive), seen after the
                    // first packet and carrying a service identity, sets the time.
                    if (((msg.IpSnifferHeader.OptionalServiceInstanceIdentity != null) || (msg.IpSnifferHeader.OptionalServiceSessionIdentity != null)) &&
                    state == FtpUploadSessionState.FirstPacketReceived &&
                    msg.FtpHeader.StringValue.StartsWith("CONF", StringComparison.OrdinalIgnoreCase))
                    {
                        UtcTime ut = NORRIRA.Refinement.Utility.TimeConverter.FromWindowsFileTime(msg.IpSnifferHeader.TimestampHigh, msg.IpSnifferHeader.TimestampLow, msg.UtcTime.TimeZoneInfo);
                        lastPacketTimes[id] = ut;
                    }
                }
            }
        }

        /// <summary>
        /// Closes a session from an explicit last-packet-time message instead of waiting for the
        /// service End notice.
        /// </summary>
        private void OnLastPacketTimeMessage(LastPacketTimeMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                FtpUploadSessionState state;

                // A session still in WaitingForFirstPacket is left untouched, so no last-packet
                // event is emitted without a first-packet event before it.
                if (this.activeSessions.TryGetValue(msg.SessionIdentity, out state))
                {
                    if (state == FtpUploadSessionState.FirstPacketReceived)
                    {
                        // Get time based setting
                        bool isTimeBasedMeasurement;
                        // If no flag was stored for the session, TryGetValue leaves
                        // isTimeBasedMeasurement false.
                        this.isTimeBasedMeasurementSessions.TryGetValue(msg.SessionIdentity, out isTimeBasedMeasurement);

                        // Pass to binder
                        this.CreateFtpUploadLastPacket(msg.UtcTime, msg.SessionIdentity, msg.Value, isTimeBasedMeasurement);

                        // Remove session
                        this.activeSessions.Remove(msg.SessionIdentity);
                        // The time-based flag is dropped on both branches, so it cannot be reused
                        // if the session identity comes back.
                        if (this.isTimeBasedMeasurementSessions.ContainsKey(msg.SessionIdentity))
                        {
                            this.isTimeBasedMeasurementSessions.Remove(msg.SessionIdentity);
                        }
                    }
                }
                else
                {
                    // Remove session
                    if (this.isTimeBasedMeasurementSessions.ContainsKey(msg.SessionIdentity))
                    {
                        this.isTimeBasedMeasurementSessions.Remove(msg.SessionIdentity);
                    }
                }
            }
        }

        /// <summary>
        /// Only looks the session up in activeSessions; sessionIdentity is left as passed, so
        /// callers' id still equals the message's session identity.
        /// </summary>
        private bool TryGetIdentityAndState(ref int sessionIdentity, out FtpUploadSessionState state)
        {
            bool hasActiveSession = this.activeSessions.TryGetValue(sessionIdentity, out state);

            return hasActiveSession;
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Registering before the check lets this notice decide its own session's registration,
            // and UnRegister at the end runs on every call.
            this.sessionExecuterLabelFilter.Register(si);
            if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // Continue with session
                this.activeSessions.OnServiceStartInformation(si);
                // Both dictionaries see the start notice for any registered session before the
                // FtpUpload-specific handling below.
                this.lastPacketTimes.OnServiceStartInformation(si);

                // Start creates the session; End always tries to close it, while Update closes it
                // only after the first packet has arrived.
                if (si.Identity == ServiceIdentity.FtpUpload)
                {
                    if (si.Action == ServiceAction.Start)
                    {
                        // Create session
                        this.activeSessions[si.SessionIdentity] = FtpUploadSessionState.WaitingForFirstPacket;

                        // Reset time for session
                        this.lastPacketTimes.Remove(si.SessionIdentity);

                        // The setting is read only when no flag is stored, so a Start for an
                        // identity whose flag is still kept reuses the earlier value.
                        if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                        {
                            object setting = si.GetSetting("timeBasedMeasurementSetting");
                            // A missing setting yields false.
                            this.isTimeBasedMeasurementSessions[si.SessionIdentity] = setting != null && ((bool)setting) == true;
                        }
                    }
                    else if (si.Action == ServiceAction.End ||
                             (si.Action == ServiceAction.Update && this.activeSessions.TryGetValue(si.SessionIdentity, out FtpUploadSessionState state) && state == FtpUploadSessionState.FirstPacketReceived))
                    {
                        // Apply message
                        this.lastPacketTimes.OnServiceStopInformation(si);

                        // If no time was stored, for example when End arrives before any payload
                        // packet after the first, nothing is emitted and the session stays in
                        // activeSessions.
                        if (this.lastPacketTimes.TryGetValue(si.SessionIdentity, out UtcTime ut))
                        {
                            bool isTimeBasedMeasurement;
                            this.isTimeBasedMeasurementSessions.TryGetValue(si.SessionIdentity, out isTimeBasedMeasurement);

                            if (ut != null)
                            {
                                // The stored time is passed both as the event time and as the
                                // last-packet value.
                                this.CreateFtpUploadLastPacket(ut, si.SessionIdentity, ut, isTimeBasedMeasurement);
                            }                            

                            // Remove session
                            this.activeSessions.Remove(si.SessionIdentity);
                            this.lastPacketTimes.Remove(si.SessionIdentity);
                            if (this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                            {
                                this.isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                            }
                        }
                    }
                }
            }
            else
            {
                // For unregistered sessions only the stop notice is forwarded to both
                // dictionaries.
                this.activeSessions.OnServiceStopInformation(si);
                this.lastPacketTimes.OnServiceStopInformation(si);
            }

            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// An alternative source for the first packet: whichever of this element or a qualifying
        /// data packet arrives first emits the event, since both need WaitingForFirstPacket and
        /// leave FirstPacketReceived.
        /// </summary>
        private void OnFirstPacketWithContent(NORRIRA.InformationElement.FirstPacketWithContent ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.SessionIdentity))
            {
                int id = ie.SessionIdentity;
                FtpUploadSessionState state;

                // The element must describe an FTP upload service, and the session must be active
                // and still waiting.
                if (ie.Value.ServiceType == DataServiceType.FtpUpload && 
                    this.TryGetIdentityAndState(ref id, out state) &&
                    state == FtpUploadSessionState.WaitingForFirstPacket)
                {
                    // Unlike the data packet path, the event time is the element's UtcTime rather
                    // than a capture header timestamp.
                    this.CreateFtpUploadFirstPacket(ie.UtcTime, ie.SessionIdentity);
                    this.activeSessions[id] = FtpUploadSessionState.FirstPacketReceived;
                }
            }            
        }
    }
}
