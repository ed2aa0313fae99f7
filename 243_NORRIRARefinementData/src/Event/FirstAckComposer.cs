/*
 * Detects the first acknowledgement of FTP download and upload sessions and emits it as a
 * first-ack event, once per session. A service start marks an FTP session as waiting for a
 * SYN/ACK. A TCP data message carrying SYN and ACK then moves it to waiting for an ACK, and the
 * next packet whose control bits are exactly ACK emits the event at the sniffer header's
 * timestamp. A KPI marker message naming FirstAck can also emit the event directly. A shared
 * per-session flag stops both paths from emitting twice, and sessions whose start settings ask for
 * exclusion never emit.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using NORRIRA.Refinement.Data.Utility;
    using Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.Refinement), ComposerDependency(ServiceIdentity.FtpDownload), ComposerDependency(ServiceIdentity.FtpUpload), ComposerDependency(MessageIdentity.FtpDownloadData), ComposerDependency(MessageIdentity.FtpUploadData), ComposerDependency(MessageIdentity.DataServicesKpiMarker)]
    public class FirstAckComposer : NORRIRA.InformationElement.FirstAckComposer
    {
        /// <summary>
        /// Sessions that have already emitted a first ack; the code only ever stores true, so
        /// presence of a key is what matters.
        /// </summary>
        private readonly Dictionary<int, bool> isKpiMarkerTriggered;
        private readonly Dictionary<int, State> ftpDownloadStates;
        private readonly Dictionary<int, State> ftpUploadStates;
        /// <summary>
        /// Filled on service start from the ExcludeFromKpiEvents setting; nothing in this class
        /// removes entries.
        /// </summary>
        private readonly HashSet<int> sessionIdentitiesExcludedFromKpiEvents;

        public FirstAckComposer()
        {
            isKpiMarkerTriggered = new Dictionary<int, bool>();
            ftpDownloadStates = new Dictionary<int, State>();
            ftpUploadStates = new Dictionary<int, State>();
            sessionIdentitiesExcludedFromKpiEvents = new HashSet<int>();
        }

        private enum State
        {
            None,
            WaitingForSynAck,
            WaitingForAck
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[4]
			{
				ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.FtpDownloadData), new ComposerHandler<FtpDownloadData>(OnFtpDownloadDataMessage)),
				ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.FtpUploadData), new ComposerHandler<FtpUploadData>(OnFtpUploadDataMessage)),
				ComposerTaskBuilder.Receive((IIdentifiable iid) => iid.IsServiceInformation(), new ComposerHandler<ServiceInformation>(OnServiceInformation)),
				ComposerTaskBuilder.Receive((IIdentifiable msg) => msg.IsMessage(MessageIdentity.DataServicesKpiMarker), new ComposerHandler<DataServicesKpiMarkerMessage>(OnDataServicesKpiMarkerMessage))
			});
        }

        protected override IComposer OnCreateDefault()
        {
            return new FirstAckComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Any service information for a session, start or otherwise, clears its emitted flag
            // so the next first ack can be reported again.
            if (isKpiMarkerTriggered.ContainsKey(si.SessionIdentity))
            {
                isKpiMarkerTriggered.Remove(si.SessionIdentity);
            }
            if (si.Action == ServiceAction.Start)
            {
                if (si.Identity == ServiceIdentity.FtpDownload)
                {
                    ftpDownloadStates[si.SessionIdentity] = State.WaitingForSynAck;
                }
                else if (si.Identity == ServiceIdentity.FtpUpload)
                {
                    ftpUploadStates[si.SessionIdentity] = State.WaitingForSynAck;
                }
                // The setting is read only when settings are present; a session without settings
                // is never excluded.
                if (si.ServiceSettings != null && DataRefinementHelperFunctions.GetSetting<bool>(si.ServiceSettings, "ExcludeFromKpiEvents"))
                {
                    sessionIdentitiesExcludedFromKpiEvents.Add(si.SessionIdentity);
                }
            }
        }

        private void OnFtpDownloadDataMessage(TcpMessage msg)
        {
            if (msg.TryDecodeMessage() && HasPermissionToPresentKpiEvents(msg.SessionIdentity) && msg.IsServiceTypeOrNone(ServiceType.FtpDownload))
            {
                // When the session has no entry, TryGetValue leaves value as None, so the else
                // branch below cannot match either.
                if (ftpDownloadStates.TryGetValue(msg.SessionIdentity, out State value) && value == State.WaitingForSynAck && IsSynAck(msg.TcpHeader.ControlBits))
                {
                    ftpDownloadStates[msg.SessionIdentity] = State.WaitingForAck;
                }
                else if (value == State.WaitingForAck && msg.TcpHeader.ControlBits == ControlBits.Ack)
                {
                    if (isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity))
                    {
                        // An earlier KPI marker already reported this session; the state stays
                        // WaitingForAck.
                        return;
                    }
                    // The event time comes from the sniffer header's Windows file time split into
                    // high and low parts, in the message's time zone.
                    UtcTime utcTime = TimeConverter.FromWindowsFileTime(msg.IpSnifferHeader.TimestampHigh, msg.IpSnifferHeader.TimestampLow, msg.UtcTime.TimeZoneInfo);
                    isKpiMarkerTriggered[msg.SessionIdentity] = true;
                    // Download events always use the fixed download service type, whatever the
                    // header says.
                    CreateFirstAck(utcTime, new DataServiceTypeAndSessionIdentity(DataServiceType.FileTransferProtocolDownload, msg.SessionIdentity));
                    // Resetting to None stops further ACKs in this session from matching either
                    // branch.
                    ftpDownloadStates[msg.SessionIdentity] = State.None;
                }
            }
        }

        private void OnFtpUploadDataMessage(TcpMessage msg)
        {
            if (!msg.TryDecodeMessage() || !HasPermissionToPresentKpiEvents(msg.SessionIdentity) || !msg.IsServiceTypeOrNone(ServiceType.FtpUpload))
            {
                return;
            }
            if (ftpUploadStates.TryGetValue(msg.SessionIdentity, out State value))
            {
                if (value == State.WaitingForSynAck && IsSynAck(msg.TcpHeader.ControlBits))
                {
                    ftpUploadStates[msg.SessionIdentity] = State.WaitingForAck;
                }
                else if (value == State.WaitingForAck && msg.TcpHeader.ControlBits == ControlBits.Ack)
                {
                    if (isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity))
                    {
                        return;
                    }
                    UtcTime utcTime = TimeConverter.FromWindowsFileTime(msg.IpSnifferHeader.TimestampHigh, msg.IpSnifferHeader.TimestampLow, msg.UtcTime.TimeZoneInfo);
                    isKpiMarkerTriggered[msg.SessionIdentity] = true;
                    UtcTime start = utcTime;
                    ServiceType? optionalServiceType = msg.IpSnifferHeader.OptionalServiceType;
                    // Upload events take their service type from the header's optional value,
                    // falling back to the enum default when it is null.
                    CreateFirstAck(start, new DataServiceTypeAndSessionIdentity(DataServiceTypeConverter.Convert(optionalServiceType.GetValueOrDefault()), msg.SessionIdentity));
                    ftpUploadStates[msg.SessionIdentity] = State.None;
                }
            }
        }

        private void OnDataServicesKpiMarkerMessage(DataServicesKpiMarkerMessage msg)
        {
            // The marker path skips the TCP state machine entirely and fires whenever the session
            // has not yet emitted, whatever its FTP state.
            if (msg.TryDecodeMessage() && HasPermissionToPresentKpiEvents(msg.SessionIdentity) && msg.KpiMarker == DataServicesKpiMarker.FirstAck && (!isKpiMarkerTriggered.ContainsKey(msg.SessionIdentity) || !isKpiMarkerTriggered[msg.SessionIdentity]))
            {
                isKpiMarkerTriggered[msg.SessionIdentity] = true;
                DataServiceTypeAndSessionIdentity sessionAndServiceType = new DataServiceTypeAndSessionIdentity(DataServiceTypeConverter.Convert(msg.ServiceType), msg.SessionIdentity);
                CreateFirstAck(msg.UtcTime, sessionAndServiceType);
            }
        }

        private static bool IsSynAck(ControlBits cb)
        {
            // Both SYN and ACK must be set; any other bits may also be present.
            if ((cb & ControlBits.Syn) != ControlBits.Syn)
            {
                return false;
            }
            return (cb & ControlBits.Ack) == ControlBits.Ack;
        }

        private bool HasPermissionToPresentKpiEvents(int sessionIdentity)
        {
            return !sessionIdentitiesExcludedFromKpiEvents.Contains(sessionIdentity);
        }
    }
}
