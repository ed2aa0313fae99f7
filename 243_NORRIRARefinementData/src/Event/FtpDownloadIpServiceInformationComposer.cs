/*
 * Turns FTP download service notices, first SYN, first ACK, first packet and download messages
 * into per-session setup-time and access-failure KPI events. A service start records the session's
 * time-measurement flag and whether KPI events are suppressed for it. A first SYN stores the start
 * time, and a later first packet or first ACK turns that time into a setup time (method A or B)
 * and marks the session. Download messages mark sessions that received data. A service stop emits
 * access failures for data-less sessions by which markers are missing, then clears the per-session
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(MessageIdentity.FtpDownload)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadFirstPacket)]
    [ComposerDependency(InformationElementIdentity.FirstSyn)]
    [ComposerDependency(InformationElementIdentity.FirstAck)]
    public class FtpDownloadIpServiceInformationComposer :
        NORRIRA.InformationElement.FtpDownloadIpServiceInformationComposer
    {
        /// <summary>
        /// First SYN time per session; a setup-time event can only be produced when an entry exists
        /// here.
        /// </summary>
        private readonly SessionDictionary<UtcTime> startTimePerSession;
        /// <summary>
        /// Sessions whose first packet yielded a setup time; read at stop to choose the method A
        /// failure.
        /// </summary>
        private readonly SessionHashSet firstPacketIsReceived;
        /// <summary>
        /// Sessions whose first ACK yielded a setup time; read at stop to choose the generic
        /// trigger and the method B failure.
        /// </summary>
        private readonly SessionHashSet firstAckIsReceived;
        /// <summary>
        /// Time-measurement mode per session, filled at the session's first start and removed at
        /// stop; a missing entry reads as false.
        /// </summary>
        private readonly Dictionary<int, Boolean> isTimeBasedMeasurementSessions;
        /// <summary>
        /// Sessions whose download message reported more than 0 kB; such sessions produce no access
        /// failure at stop.
        /// </summary>
        private readonly HashSet<int> ftpDownloadReceivedWithData;
        /// <summary>
        /// Sessions whose settings ask for the alternative KPI calculation; setup-time and
        /// access-failure events are suppressed for them.
        /// </summary>
        private readonly HashSet<int> sessionIdentitiesExcludedFromKpiEvents;

        /// <summary>
        /// Decides which sessions this composer handles; service notices register and unregister
        /// themselves around their handling.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        protected override IComposerTask OnActivate()
        {
            // Each incoming item goes to the handler whose predicate matches it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FtpDownloadMessage>(
                    ie => ie.IsMessage(MessageIdentity.FtpDownload),
                    OnFtpDownloadMessage),
                ComposerTaskBuilder.Receive<FirstSyn>(
                    ie => ie.IsInformationElement(InformationElementIdentity.FirstSyn),
                    OnFirstSyn),
                ComposerTaskBuilder.Receive<FtpDownloadFirstPacket>(
                   ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadFirstPacket),
                   OnFtpDownloadFirstPacket),
                ComposerTaskBuilder.Receive<FirstAck>(
                   ie => ie.IsInformationElement(InformationElementIdentity.FirstAck),
                   OnFirstAck),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(),
                    OnServiceInformation)
            );
        }

        /// <summary>
        /// Yields a fresh instance with empty per-session state.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FtpDownloadIpServiceInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Registering before the check and unregistering at the end lets the check see this
            // notice's own session.
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // The session collections get the notice before and after the switch, so
                // OnServiceStop reads the received markers before their stop hook runs.
                startTimePerSession.OnServiceStartInformation(si);
                firstPacketIsReceived.OnServiceStartInformation(si);
                firstAckIsReceived.OnServiceStartInformation(si);
                switch (si.Action)
                {
                    case ServiceAction.Start:
                        OnServiceStart(si);
                        CreateBlackListForKpiEvents(si);
                        break;
                    case ServiceAction.Stop:
                        OnServiceStop(si);
                        break;
                    default:
                        break;
                }
                startTimePerSession.OnServiceStopInformation(si);
                firstPacketIsReceived.OnServiceStopInformation(si);
                firstAckIsReceived.OnServiceStopInformation(si);
            }

            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnFirstSyn(FirstSyn ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // Only FTP or HTTP SYNs set a start time; other service types are ignored.
                if (ie.Value.ServiceType == DataServiceType.FTP ||
                    ie.Value.ServiceType == DataServiceType.HTTP)
                {
                    startTimePerSession[ie.Value.SessionIdentity] = ie.UtcTime;
                }
            }
        }

        private void OnFtpDownloadFirstPacket(FtpDownloadFirstPacket ie)
        {
            // Here Value is the session identity itself.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value) && HasPermissionToPresentKpiEvents(ie.Value))
            {
                int identity = ie.Value;
                UtcTime notUsed;
                // notUsed holds the SYN start time; without one no event is made and no marker
                // set, so the stop can still report a failure.
                if (startTimePerSession.TryGetValue(identity, out notUsed))
                {
                    firstPacketIsReceived.Add(identity);
                    Boolean isTimeBasedMeasurement = IsTimeBasedMeasurement(identity);
                    // Example: SYN at 10.000 s and first packet at 10.250 s give a 250 ms setup
                    // time, emitted both as the generic event tagged A and as the method A event.
                    CreateFtpDownloadIpServiceSetupTime(ie.UtcTime, new Duration(ie.UtcTime - notUsed), KpiMethodValue.A, identity, isTimeBasedMeasurement);
                    CreateFtpDownloadIpServiceSetupTimeMethodA(ie.UtcTime, new Duration(ie.UtcTime - notUsed), KpiMethodValue.A, identity, isTimeBasedMeasurement);
                }
            }
        }

        private void OnFirstAck(FirstAck ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                if (HasPermissionToPresentKpiEvents(ie.Value.SessionIdentity))
                {
                    if (ie.Value.ServiceType == DataServiceType.FTP ||
                        ie.Value.ServiceType == DataServiceType.HTTP)
                    {
                        UtcTime notUsed;
                        if (startTimePerSession.TryGetValue(ie.Value.SessionIdentity, out notUsed))
                        {
                            firstAckIsReceived.Add(ie.Value.SessionIdentity);
                            // Same lookup as IsTimeBasedMeasurement: a session without an entry
                            // counts as not time based.
                            Boolean isTimeBasedMeasurement = isTimeBasedMeasurementSessions.TryGetValue(ie.Value.SessionIdentity, out isTimeBasedMeasurement) ? isTimeBasedMeasurement : false;
                            CreateFtpDownloadIpServiceSetupTime(ie.UtcTime, new Duration(ie.UtcTime - notUsed), KpiMethodValue.B, ie.Value.SessionIdentity, isTimeBasedMeasurement);
                            CreateFtpDownloadIpServiceSetupTimeMethodB(ie.UtcTime, new Duration(ie.UtcTime - notUsed), KpiMethodValue.B, ie.Value.SessionIdentity, isTimeBasedMeasurement);
                        }
                    }
                }
            }
        }

        private void OnFtpDownloadMessage(FtpDownloadMessage msg)
        {
            // Only decoded messages that carry a Received quantity are considered; the amount is
            // converted to kB and must be strictly positive.
            if (msg.TryDecodeMessage() && msg.Received != null)
            {
                double? receivedBytes = msg.Received.ToDouble(Unit.kB);
                if (receivedBytes.HasValue && receivedBytes.Value > 0)
                {
                    ftpDownloadReceivedWithData.Add(msg.SessionIdentity);
                }
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            // Only the session's first start reads the setting; a missing setting gives false, and
            // a non-Boolean value makes the cast throw.
            if (!isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
            {
                Object isTimeBasedMeasurement = si.GetSetting(ServiceSettingsXml.Name.TimeMeasurementMode);
                isTimeBasedMeasurementSessions[si.SessionIdentity] = isTimeBasedMeasurement != null && (Boolean)isTimeBasedMeasurement;
            }

            // Clears an earlier data marker so a restarted session is judged afresh.
            ftpDownloadReceivedWithData.Remove(si.SessionIdentity);
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // Failures are produced only for FtpDownload stops of sessions not excluded from KPI
            // events.
            if (si.Identity == ServiceIdentity.FtpDownload && HasPermissionToPresentKpiEvents(si.SessionIdentity))
            {
                // Any received data counts as a successful access, so no failure is emitted.
                if (!ftpDownloadReceivedWithData.Contains(si.SessionIdentity))
                {
                    bool isTimeBasedMeasurement = IsTimeBasedMeasurement(si.SessionIdentity);
                    // Traced cases: no packet and no ACK give a generic failure with FirstAck, a
                    // method A failure and a method B failure; ACK without packet gives a generic
                    // failure with FirstPacketTimer plus method A; packet without ACK gives only
                    // method B.
                    if (!firstPacketIsReceived.Contains(si.SessionIdentity))
                    {
                        if (!firstAckIsReceived.Contains(si.SessionIdentity))
                        {
                            CreateFtpDownloadIpServiceAccessFailure(si.UtcTime, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstAck, si.SessionIdentity, isTimeBasedMeasurement));
                        }
                        else
                        {
                            CreateFtpDownloadIpServiceAccessFailure(si.UtcTime, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstPacketTimer, si.SessionIdentity, isTimeBasedMeasurement));
                        }
                        CreateFtpDownloadIpServiceAccessFailureMethodA(si.UtcTime, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstPacketTimer, si.SessionIdentity, isTimeBasedMeasurement));
                    }
                    if (!firstAckIsReceived.Contains(si.SessionIdentity))
                    {
                        CreateFtpDownloadIpServiceAccessFailureMethodB(si.UtcTime, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstAckRetransmissionTimer, si.SessionIdentity, isTimeBasedMeasurement));
                    }
                }
            }

            // Cleanup runs for every registered stop, whatever the service identity or exclusion.
            if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
            {
                isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
            }
            ftpDownloadReceivedWithData.Remove(si.SessionIdentity);
        }

        private void CreateBlackListForKpiEvents(ServiceInformation si)
        {
            if (si.ServiceSettings != null)
            {
                // The exclusion is added only when settings exist and the flag reads true.
                if (DataRefinementHelperFunctions.GetSetting<Boolean>(si.ServiceSettings, ServiceSettingsXml.Name.UseAlternativeCalculation4KPI))
                {
                    sessionIdentitiesExcludedFromKpiEvents.Add(si.SessionIdentity);
                }
            }
        }

        private Boolean HasPermissionToPresentKpiEvents(int sessionIdentity)
        {
            // True unless the session was put on the exclusion set at its start.
            return !sessionIdentitiesExcludedFromKpiEvents.Contains(sessionIdentity);
        }

        private Boolean IsTimeBasedMeasurement(int sessionIdentity)
        {
            Boolean isTimeBasedMeasurement;
            if (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBasedMeasurement))
            {
                return isTimeBasedMeasurement;
            }
            // Sessions never started here default to not time based.
            return false;
        }

        /// <summary>
        /// The session collections and the filter are all bound to the FtpDownload service
        /// identity.
        /// </summary>
        public FtpDownloadIpServiceInformationComposer()
        {
            startTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.FtpDownload);
            firstPacketIsReceived = new SessionHashSet(ServiceIdentity.FtpDownload);
            firstAckIsReceived = new SessionHashSet(ServiceIdentity.FtpDownload);
            isTimeBasedMeasurementSessions = new Dictionary<int,bool>();
            ftpDownloadReceivedWithData = new HashSet<int>();
            sessionIdentitiesExcludedFromKpiEvents = new HashSet<int>();

            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.Refinement, ServiceIdentity.FtpDownload);
        }
    }
}
