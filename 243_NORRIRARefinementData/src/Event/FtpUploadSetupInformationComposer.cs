/*
 * Derives FTP upload setup times and "service not accessible" events from decoded bearer
 * activation messages, information elements and service start/stop/start-failed notices. A decoded
 * PDP context or default EPS bearer activation request resets shared state and records a reference
 * time. A NetworkConnect end or start failure then records a second time, and an FtpUpload start
 * less than one second after it marks that session as valid for setup KPIs. The session's first
 * packet gives method A and its first ack gives method B, and each stored result lets the later
 * arrival fill in the other method. An FtpUpload start failure or error message instead yields
 * not-accessible events, chosen by which of the two arrivals were seen, and per-session flags are
 * cleared afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// The class derives from the same-named composer in the InformationElement namespace, which
    /// supplies the inherited Create* event methods used below.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.FtpUploadFirstPacket)]
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(ServiceIdentity.FtpUpload)]
    [ComposerDependency(ServiceIdentity.NetworkConnect)]
    [ComposerDependency(MessageIdentity.ActivatePdpContextRequest)]
    [ComposerDependency(MessageIdentity.FtpUploadError)]
    [ComposerDependency(InformationElementIdentity.FirstAck)]
    public class FtpUploadSetupInformationComposer : global::NORRIRA.InformationElement.FtpUploadSetupInformationComposer
    {
        /// <summary>
        /// Time of the latest decoded activation request, or null before any arrives; it becomes
        /// the reference start for setup durations.
        /// </summary>
        private UtcTime pdpContextRequestTime;
        /// <summary>
        /// Set at NetworkConnect start and cleared at NetworkDisconnect start or NetworkConnect
        /// start failure; ResetState leaves it alone. It is the fallback reference time when no
        /// activation request time is held.
        /// </summary>
        private UtcTime networkConnectTime;
        /// <summary>
        /// Recorded only while an activation request or network connect is known; ResetState clears
        /// it, so each new activation request needs a fresh NetworkConnect end or start failure.
        /// </summary>
        private UtcTime timeOfNetworkConnectServiceEndOrStartFailed;
        /// <summary>
        /// Last combined setup value per session; whichever of first packet and first ack comes
        /// second reads the other method's duration from here.
        /// </summary>
        private readonly SessionDictionary<MultiMethodDurationValue> setupTimes = new SessionDictionary<MultiMethodDurationValue>(ServiceIdentity.FtpUpload);
        private readonly SessionHashSet ftpUploadStartReceived = new SessionHashSet(ServiceIdentity.FtpUpload);
        private readonly SessionHashSet firstPacketMessageCreatedIe = new SessionHashSet(ServiceIdentity.FtpUpload);
        private readonly SessionHashSet firstAckMessageCreatedIe = new SessionHashSet(ServiceIdentity.FtpUpload);
        /// <summary>
        /// Sessions whose FtpUpload start came less than one second after the network connect time;
        /// only these produce setup-time events.
        /// </summary>
        private readonly SessionHashSet validFtpDownloadKpiSessionStarted = new SessionHashSet(ServiceIdentity.FtpUpload);
        /// <summary>
        /// Per FtpUpload session, the IsTransferTimeMeasured setting read at the first start or
        /// start failure; a missing setting counts as false. The flag is passed into every event.
        /// </summary>
        private readonly Dictionary<int, bool> isTimeBasedMeasurementSessions = new Dictionary<int, bool>();
        /// <summary>
        /// Filled from the DisableIpePermission setting and never removed or cleared, so an
        /// excluded session stays excluded for this instance's lifetime.
        /// </summary>
        private readonly HashSet<int> sessionIdentitiesExcludedFromKpiEvents = new HashSet<int>();
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, ServiceIdentity.FtpUpload);

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FtpUploadFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadFirstPacket), OnFtpUploadFirstPacket),
                ComposerTaskBuilder.Receive<FirstAck>(ie => ie.IsInformationElement(InformationElementIdentity.FirstAck), OnFirstAck),
                ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivatePdpContextRequest), OnActivatePdpContextRequest),
                ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest), OnActivateDefaultEpsBearerContextRequest),
                ComposerTaskBuilder.Receive<FtpUploadErrorMessage>(msg => msg.IsMessage(MessageIdentity.FtpUploadError), OnFtpUploadErrorMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpUploadSetupInformationComposer();
        }

        private bool PdpContextRequestHasOccured
        {
            get { return this.pdpContextRequestTime != null || NetworkConnectHasOccured; }
        }

        private bool NetworkConnectHasOccured
        {
            get { return this.networkConnectTime != null; }
        }

        private bool NetworkConnectServiceEndOrStartFailedHasOccured
        {
            get { return this.timeOfNetworkConnectServiceEndOrStartFailed != null; }
        }

        /// <summary>
        /// Each session collection gets the notice before the action handler runs and again after
        /// it, and the filter is unregistered last, so the handler runs between those calls.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            this.sessionExecuterLabelFilter.Register(si);
            if(this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                this.ftpUploadStartReceived.OnServiceStartInformation(si);
                this.setupTimes.OnServiceStartInformation(si);
                this.firstPacketMessageCreatedIe.OnServiceStartInformation(si);
                this.firstAckMessageCreatedIe.OnServiceStartInformation(si);
                this.validFtpDownloadKpiSessionStarted.OnServiceStartInformation(si);
                switch(si.Action)
                {
                    case ServiceAction.Start:
                        OnServiceStart(si);
                        break;
                    case ServiceAction.Stop:
                        OnServiceStop(si);
                        break;
                    case ServiceAction.StartFailed:
                        OnServiceStartFailed(si);
                        break;
                }
                this.ftpUploadStartReceived.OnServiceStopInformation(si);
                this.setupTimes.OnServiceStopInformation(si);
                this.firstPacketMessageCreatedIe.OnServiceStopInformation(si);
                this.firstAckMessageCreatedIe.OnServiceStopInformation(si);
                this.validFtpDownloadKpiSessionStarted.OnServiceStopInformation(si);
            }
            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        /// <summary>
        /// Clears the shared activation and network-end times and every per-session flag set. It
        /// keeps networkConnectTime, setupTimes and the exclusion set.
        /// </summary>
        private void ResetState()
        {
            this.pdpContextRequestTime = null;
            this.timeOfNetworkConnectServiceEndOrStartFailed = null;
            this.validFtpDownloadKpiSessionStarted.Clear();
            this.firstAckMessageCreatedIe.Clear();
            this.firstPacketMessageCreatedIe.Clear();
            this.ftpUploadStartReceived.Clear();
            this.isTimeBasedMeasurementSessions.Clear();
        }

        /// <summary>
        /// Drops only one session's flags; its stored setup time and measurement flag remain.
        /// </summary>
        private void ResetFtpSessionInfo(int sessionIdentity)
        {
            this.ftpUploadStartReceived.Remove(sessionIdentity);
            this.firstPacketMessageCreatedIe.Remove(sessionIdentity);
            this.firstAckMessageCreatedIe.Remove(sessionIdentity);
            this.validFtpDownloadKpiSessionStarted.Remove(sessionIdentity);
        }

        private void OnActivatePdpContextRequest(ActivatePdpContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // State is reset before the new time is stored, so a fresh bearer activation
                // starts a new sequence; undecodable messages change nothing.
                ResetState();
                this.pdpContextRequestTime = msg.UtcTime;
            }
        }

        private void OnActivateDefaultEpsBearerContextRequest(ActivateDefaultEpsBearerContextRequest msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            ResetState();
            this.pdpContextRequestTime = msg.UtcTime;
        }

        /// <summary>
        /// An FtpUpload stop drops the measurement flag and falls through to clear the session's
        /// flags. A NetworkConnect stop only records its end time when the status is not Failed,
        /// and returns without touching FTP sessions.
        /// </summary>
        private void OnServiceStop(ServiceInformation si)
        {
            switch(si.Identity)
            {
                case ServiceIdentity.FtpUpload:
                    if(this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                        this.isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                    break;
                case ServiceIdentity.NetworkConnect:
                    if(si.GetServiceExecutionSummary<NetworkConnectExecutionSummary>().Status != ServiceStatus.Failed)
                    {
                        if(PdpContextRequestHasOccured)
                            this.timeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                    }
                    return;
                default:
                    return;
            }
            ResetFtpSessionInfo(si.SessionIdentity);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            switch(si.Identity)
            {
                case ServiceIdentity.FtpUpload:
                    // Example: a NetworkConnect end at 10.0 s and an FtpUpload start at 10.4 s
                    // gives 0.4 s, so the session is valid; a start at 11.2 s gives 1.2 s and it
                    // is not.
                    if(PdpContextRequestHasOccured && NetworkConnectServiceEndOrStartFailedHasOccured && (si.UtcTime - this.timeOfNetworkConnectServiceEndOrStartFailed) < TimeSpan.FromSeconds(1))
                        this.validFtpDownloadKpiSessionStarted.Add(si.SessionIdentity);
                    if(!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                    {
                        object setting = si.GetSetting("IsTransferTimeMeasured");
                        this.isTimeBasedMeasurementSessions[si.SessionIdentity] = setting != null && (bool)setting;
                    }
                    // Without both reference times the session's earlier flags are cleared, but it
                    // is still marked as started, so later errors can still report it.
                    if(!PdpContextRequestHasOccured || !NetworkConnectServiceEndOrStartFailedHasOccured)
                        ResetFtpSessionInfo(si.SessionIdentity);
                    this.ftpUploadStartReceived.Add(si.SessionIdentity);
                    break;
                case ServiceIdentity.NetworkConnect:
                    this.networkConnectTime = si.UtcTime;
                    return;
                case ServiceIdentity.NetworkDisconnect:
                    this.networkConnectTime = null;
                    return;
                default:
                    return;
            }
            // Only the FtpUpload case reaches this point, because every other case returns.
            if(si.ServiceSettings != null && si.ServiceSettings.GetSetting<bool>("DisableIpePermission"))
                this.sessionIdentitiesExcludedFromKpiEvents.Add(si.SessionIdentity);
        }

        private void OnServiceStartFailed(ServiceInformation si)
        {
            switch(si.Identity)
            {
                // A failed connect also counts as network end, when an activation or connect was
                // seen before.
                case ServiceIdentity.NetworkConnect:
                    this.networkConnectTime = null;
                    if(PdpContextRequestHasOccured)
                        this.timeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                    break;
                case ServiceIdentity.FtpUpload:
                    if(!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                    {
                        object setting = si.GetSetting("IsTransferTimeMeasured");
                        this.isTimeBasedMeasurementSessions[si.SessionIdentity] = setting != null && (bool)setting;
                    }
                    // The event is created before the flags are cleared, because the event's
                    // trigger is chosen from those flags.
                    TryCreateFtpUploadServiceNotAccessible(si.UtcTime, si.SessionIdentity);
                    ResetFtpSessionInfo(si.SessionIdentity);
                    break;
            }
        }

        private void OnFtpUploadErrorMessage(FtpUploadErrorMessage msg)
        {
            if(msg.TryDecodeMessage())
            {
                // Only sessions with a received start report an error. The reset then removes that
                // mark, so a repeated error for the same session emits nothing.
                if(this.ftpUploadStartReceived.Contains(msg.SessionIdentity))
                {
                    TryCreateFtpUploadServiceNotAccessible(msg.UtcTime, msg.SessionIdentity);
                    ResetFtpSessionInfo(msg.SessionIdentity);
                }
            }
        }

        private void OnFtpUploadFirstPacket(FtpUploadFirstPacket ie)
        {
            // The element's value is the session identity.
            if(this.sessionExecuterLabelFilter.IsRegistered(ie.Value) && HasPermissionToPresentKpiEvents(ie.Value))
            {
                int key = ie.Value;
                // PdpContextRequestHasOccured guarantees that at least one of the two reference
                // times is non-null for the subtraction below.
                if(this.validFtpDownloadKpiSessionStarted.Contains(key) && PdpContextRequestHasOccured && NetworkConnectServiceEndOrStartFailedHasOccured)
                {
                    // Example: reference time 5.0 s and first packet at 7.3 s gives a method A
                    // duration of 2.3 s.
                    Duration duration1 = new Duration(ie.UtcTime - (this.pdpContextRequestTime ?? this.networkConnectTime));
                    bool flag;
                    // Method B comes from any earlier first ack's stored value, otherwise it is
                    // invalid.
                    MultiMethodDurationValue methodDurationValue = new MultiMethodDurationValue(duration1, this.GetSetuptimeMethodB(key), key, this.isTimeBasedMeasurementSessions.TryGetValue(key, out flag) && flag);
                    this.setupTimes[key] = methodDurationValue;
                    CreateFtpUploadSetupTime(ie.UtcTime, this.setupTimes[key]);
                    // A second event carries method A alone, with method B set invalid.
                    CreateFtpUploadSetupTimeMethodA(ie.UtcTime, new MultiMethodDurationValue(duration1, Duration.InvalidValue, key, this.isTimeBasedMeasurementSessions.TryGetValue(key, out flag) && flag));
                }
                else
                {
                    // An invalid session also loses its validity, so a later first ack for it
                    // emits nothing either.
                    this.validFtpDownloadKpiSessionStarted.Remove(key);
                }
                // Marked even when no setup time was produced, so failure handling knows the first
                // packet arrived.
                this.firstPacketMessageCreatedIe.Add(key);
            }
        }

        private void OnFirstAck(FirstAck ie)
        {
            // First acks from other data service types are ignored.
            if(this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) && ie.Value.ServiceType == DataServiceType.FileTransferProtocolUpload && HasPermissionToPresentKpiEvents(ie.Value.SessionIdentity))
            {
                int key = ie.Value.SessionIdentity;
                if (this.validFtpDownloadKpiSessionStarted.Contains(key) && this.PdpContextRequestHasOccured && this.NetworkConnectServiceEndOrStartFailedHasOccured)
                {
                    Duration duration = new Duration(ie.UtcTime - (this.pdpContextRequestTime ?? this.networkConnectTime));
                    bool flag;
                    // Mirrors the first-packet path: method A comes from any stored first-packet
                    // value, and method B is the duration up to this ack.
                    MultiMethodDurationValue methodDurationValue = new MultiMethodDurationValue(this.GetSetuptimeMethodA(key), duration, key, this.isTimeBasedMeasurementSessions.TryGetValue(key, out flag) && flag);
                    this.CreateFtpUploadSetupTime(ie.UtcTime, methodDurationValue);
                    this.CreateFtpUploadSetupTimeMethodB(ie.UtcTime, new MultiMethodDurationValue(Duration.InvalidValue, duration, key, this.isTimeBasedMeasurementSessions.TryGetValue(key, out flag) && flag));
                    this.setupTimes[key] = methodDurationValue;
                }
                else
                    this.validFtpDownloadKpiSessionStarted.Remove(key);
                this.firstAckMessageCreatedIe.Add(key);
            }
        }

        /// <summary>
        /// Returns InvalidValue when the session has no stored setup value yet.
        /// </summary>
        private Duration GetSetuptimeMethodA(int sessionIdentity)
        {
            MultiMethodDurationValue methodDurationValue;
            return this.setupTimes.TryGetValue(sessionIdentity, out methodDurationValue) ? methodDurationValue.DurationMethodA : Duration.InvalidValue;
        }

        private Duration GetSetuptimeMethodB(int sessionIdentity)
        {
            MultiMethodDurationValue methodDurationValue;
            return this.setupTimes.TryGetValue(sessionIdentity, out methodDurationValue) ? methodDurationValue.DurationMethodB : Duration.InvalidValue;
        }

        /// <summary>
        /// Chooses triggers from what arrived. With no first packet and no first ack the combined
        /// event reports ServerUnreachable; with a first ack but no first packet it reports
        /// FirstPacketNotReceived. Method A reports FirstPacketNotReceived whenever the first
        /// packet is missing, and method B reports HandshakeMessageNotReceived whenever the first
        /// ack is missing. If both arrived, nothing is emitted.
        /// </summary>
        private void TryCreateFtpUploadServiceNotAccessible(UtcTime time, int sessionIdentity)
        {
            if(HasPermissionToPresentKpiEvents(sessionIdentity))
            {
                bool flag;
                if(!this.firstPacketMessageCreatedIe.Contains(sessionIdentity))
                {
                    if(this.firstAckMessageCreatedIe.Contains(sessionIdentity))
                        CreateFtpUploadServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstPacketNotReceived, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out flag) && flag));
                    else
                        CreateFtpUploadServiceNotAccessible(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.ServerUnreachable, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out flag) && flag));
                    CreateFtpUploadServiceNotAccessibleMethodA(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstPacketNotReceived, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out flag) && flag));
                }
                if(!this.firstAckMessageCreatedIe.Contains(sessionIdentity))
                {
                    CreateFtpUploadServiceNotAccessibleMethodB(time, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.HandshakeMessageNotReceived, sessionIdentity, this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out flag) && flag));
                }
            }
        }

        /// <summary>
        /// True unless the session's start carried DisableIpePermission.
        /// </summary>
        private bool HasPermissionToPresentKpiEvents(int sessionIdentity)
        {
            return !this.sessionIdentitiesExcludedFromKpiEvents.Contains(sessionIdentity);
        }
    }
}
