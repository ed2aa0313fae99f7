/*
 * Refines Qualcomm diagnostic messages into a UE mode value (Search, LimitedService, Idle, Packet
 * or Connected) on top of the shared mode composer, and reports each one through CreateIfChanged.
 * OnActivate combines the base task with GSM-specific receivers (RR state, channel configuration,
 * TBF establish and release, and the TFI elements) and with receivers for CM state, serving
 * system, phone state and WCDMA active set. The handlers share a packetPending flag. It is set
 * when packet and dedicated activity overlap, so that the next circuit-switched idle indication
 * lands in Packet instead of Idle. The last GSM RR state and the time it began decide whether a
 * dedicated-channel configuration is believed, and the stored TFI elements decide whether a TBF
 * release really ends packet transfer.
 */
namespace NORRIRA.Refinement.Qualcomm.UeState
{
    using System;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Decoder.Messages.Qualcomm;

    using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

    // The attributes list the Qualcomm message identities and the TFI uplink and downlink
    // information elements this composer depends on, and tie it to the Qualcomm producer.
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommCMStateResponse)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommPhoneStateResponse)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommCMServingSystemEvent)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommGsmRrState)]
    [ComposerDependency(InformationElementIdentity.TfiUplink)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommMacTbfEstablish)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommGsmRrChannelConfiguration)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommGsmIdleModeWcdmaKnownList)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommGrrCellReselectionMeasurement)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommMacTbfRelease)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommMacTbfEstablishUl)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommMacTbfReleaseUl)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommMacTbfReleaseDl)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommActiveSet)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaActiveSetMultiCarrier)]
    [ComposerDependency(InformationElementIdentity.TfiDownlink)]
    public class ModeComposer : Shared.UeState.ModeComposer
    {
        // Latest TfiDownlink element seen, replaced on every arrival; a downlink TBF release falls
        // back to idle only when this is null or not valid.
        private TfiDownlink currentTfiDl;
        // Latest TfiUplink element seen, replaced on every arrival; an uplink TBF release falls
        // back to idle only when this is null or not valid.
        private TfiUplink currentTfiUl;
        // Set by GoToDedicatedCheckPacket and GoToPacketCheckDedicated when packet and dedicated
        // activity overlap, and read only by GoConditionallyToIdleCs. It is cleared there, by
        // every Search and LimitedService transition, and by the PS idle path.
        private bool packetPending;
        // Last decoded GSM RR state; it is null until the first QualcommGsmRrState message
        // decodes.
        private QualcommRrState? gsmRrState;
        // Time of the message that first reported the current gsmRrState value, not of the latest
        // RR message; repeated identical states leave it unchanged.
        private UtcTime lastRrStateChange;

        public ModeComposer()
        {
            // MinValue is only a starting value. IsIndicationOfDedicatedPossible reads this field
            // only after gsmRrState has a value, and the step that sets gsmRrState also overwrites
            // this field.
            this.lastRrStateChange = UtcTime.MinValue;
        }

        // The handlers are combined with ComposerTaskBuilder.Choice; each Receive pairs a
        // message-identity predicate with the handler that gets the message as the typed argument.
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                this.GsmComposerTask,
                ComposerTaskBuilder.Receive<QualcommCMStateResponse>(
                    msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommCMStateResponse),
                    this.OnQualcommCmStateResponse),
                ComposerTaskBuilder.Receive<QualcommCMServingSystemEvent>(
                    msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommCMServingSystemEvent),
                    this.OnQualcommCmServingSystemEvent),
                ComposerTaskBuilder.Receive<QualcommPhoneStateResponse>(
                    msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommPhoneStateResponse),
                    this.OnQualcommPhoneStateResponse),
                ComposerTaskBuilder.Receive<QualcommActiveSet>(
                    msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommActiveSet),
                    this.OnQualcommActiveSet),
                ComposerTaskBuilder.Receive<QualcommWcdmaActiveSetMultiCarrier>(
                    msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommWcdmaActiveSetMultiCarrier),
                    this.OnQualcommWcdmaActiveSetMultiCarrier));
        }

        // Returns a fresh instance, so packetPending, the RR state and the TFI fields start empty.
        protected override IComposer OnCreateDefault()
        {
            return new ModeComposer();
        }

        // Builds a new task on every get. The four TBF identities share two handlers, and the
        // release handler tells uplink from downlink by identity. The TFI receivers only store the
        // elements.
        private IComposerTask GsmComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommGsmIdleModeWcdmaKnownList>(
                        msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommGsmIdleModeWcdmaKnownList),
                        this.OnQualcommGsmIdleModeWcdmaKnownListMessage),

                    ComposerTaskBuilder.Receive<QualcommGrrCellReselectionMeasurement>(
                        msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommGrrCellReselectionMeasurement),
                        this.OnQualcommGrrCellReselectionMeasurementMessage),

                    ComposerTaskBuilder.Receive<QualcommGsmRrChannelConfiguration>(
                        msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommGsmRrChannelConfiguration),
                        this.OnQualcommGsmRrChannelConfigurationMessage),

                    ComposerTaskBuilder.Receive<QualcommGsmRrState>(
                        msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommGsmRrState),
                        this.OnQualcommGsmRrStateMessage),

                    ComposerTaskBuilder.Receive<DecodedMessage>(
                        msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommMacTbfEstablish),
                        this.OnQualcommMacTbfEstablishMessage),

                    ComposerTaskBuilder.Receive<DecodedMessage>(
                        msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommMacTbfEstablishUl),
                        this.OnQualcommMacTbfEstablishMessage),

                    ComposerTaskBuilder.Receive<DecodedMessage>(
                        msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommMacTbfReleaseDl),
                        this.OnQualcommMacTbfReleaseMessage),

                    ComposerTaskBuilder.Receive<DecodedMessage>(
                        msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommMacTbfReleaseUl),
                        this.OnQualcommMacTbfReleaseMessage),

                    ComposerTaskBuilder.Receive<TfiDownlink>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TfiDownlink),
                        this.OnTfiDownlink),

                    ComposerTaskBuilder.Receive<TfiUplink>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TfiUplink),
                        this.OnTfiUplink));
            }
        }

        private void OnQualcommGsmIdleModeWcdmaKnownListMessage(QualcommGsmIdleModeWcdmaKnownList msg)
        {
            // A message that fails to decode is dropped without changing the mode.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // An empty known list is ignored; only a list with at least one entry triggers the
            // idle path, which gives Idle, or Packet if packetPending is set.
            if (msg.WcmdaKnownListInfo_array.Count > 0)
            {
                this.GoConditionallyToIdleCs(msg);
            }
        }

        private void OnQualcommGrrCellReselectionMeasurementMessage(
            QualcommGrrCellReselectionMeasurement msg)
        {
            // This acts only while no mode is in context, so a reselection measurement can seed
            // the first mode but never overrides an established one.
            if (msg.TryDecodeMessage() && !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestMode))
            {
                this.GoConditionallyToIdleCs(msg);
            }
        }

        private void OnQualcommGsmRrChannelConfigurationMessage(
            QualcommGsmRrChannelConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A positive dedicated-channel count leads toward Connected; a count of zero takes
                // the conditional idle path.
                if (msg.NumDedChan > 0)
                {
                    // When the check fails, the configuration is ignored and the mode stays as it
                    // is.
                    if (this.IsIndicationOfDedicatedPossible(msg.UtcTime))
                    {
                        // Indication of dedicated is probably possible
                        this.GoToDedicatedCheckPacket(msg);
                    }
                }
                else
                {
                    this.GoConditionallyToIdleCs(msg);
                }
            }
        }

        private void OnQualcommGsmRrStateMessage(QualcommGsmRrState msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both branches store the state and the time, but only on the first report or on a
                // real change, so lastRrStateChange keeps the time the current state began.
                // Example: DedicatedModeOrGsmTransfer at 10.0 s and again at 10.3 s leaves the
                // stored time at 10.0 s.
                if (!this.gsmRrState.HasValue)
                {
                    this.gsmRrState = msg.RrState;
                    this.lastRrStateChange = msg.UtcTime;
                }
                else if (this.gsmRrState.Value != msg.RrState)
                {
                    this.gsmRrState = msg.RrState;
                    this.lastRrStateChange = msg.UtcTime;
                }

                // Only these three states take the idle path; other states update the stored RR
                // state without changing the mode here.
                if (msg.RrState == QualcommRrState.NoCellSelectedAnyKindOfServiceNotPossible ||
                    msg.RrState == QualcommRrState.NormalServiceInProgress ||
                    msg.RrState == QualcommRrState.PacketTransfer)
                {
                    this.GoConditionallyToIdleCs(msg);
                }
            }
        }
        
        private void OnQualcommMacTbfEstablishMessage(DecodedMessage msg)
        {
            // Both the generic and the uplink establish messages arrive here; during Connected the
            // packet session is only recorded through packetPending.
            if (msg.TryDecodeMessage())
            {
                this.GoToPacketCheckDedicated(msg);
            }
        }

        private void OnQualcommMacTbfReleaseMessage(DecodedMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A release takes the idle path only when no valid TFI remains for its direction;
                // a release while that direction's TFI is still valid leaves the mode unchanged.
                if (msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommMacTbfReleaseUl))
                {
                    if (this.currentTfiUl == null || !this.currentTfiUl.IsValid())
                    {
                        this.GoConditionallyToIdlePs(msg);
                    }
                }
                else if (msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)QualcommMessageIdentity.QualcommMacTbfReleaseDl))
                {
                    if (this.currentTfiDl == null || !this.currentTfiDl.IsValid())
                    {
                        this.GoConditionallyToIdlePs(msg);
                    }
                }
            }
        }

        // True only when CurrentRat is present and in context and equals Gsm or Lte; a missing RAT
        // gives false.
        private bool IsRatGsmOrLte()
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.CurrentRat) &&
                ((this.CurrentRat.Value == RadioTechnology.Gsm) ||
                    (this.CurrentRat.Value == RadioTechnology.Lte));
        }

        private void OnQualcommCmStateResponse(QualcommCMStateResponse msg)
        {
            // The RAT is checked before decoding, so on GSM or LTE these responses are not decoded
            // at all.
            if (this.IsRatGsmOrLte())
            {
                return;
            }

            if (msg.TryDecodeMessage())
            {
                // A phone in offline operational mode is excluded; only a phone that is not
                // offline and reports no service yields Search.
                if ((msg.OperationalMode != CmOperationalMode.Offline) &&
                    (msg.SystemMode == CmSystemMode.NoService))
                {
                    this.CreateIfChanged(msg.UtcTime, ModeValue.Search);
                    this.packetPending = false;
                }
            }
        }

        private void OnQualcommCmServingSystemEvent(QualcommCMServingSystemEvent msg)
        {
            // Nothing happens while the EPS RRC state reports in service, and the next check also
            // skips the event when CurrentRat is LTE.
            if (!this.CurrentEpsRrcState.IsInService())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.CurrentRat) &&
                    this.CurrentRat.Value == RadioTechnology.Lte)
                {
                    return;
                }

                if (msg.TryDecodeMessage())
                {
                    // The system mode is checked first; a no-service system mode returns before
                    // the serving status is examined, so Search takes priority over LimitedService
                    // within one event.
                    if (SystemModeChanged(msg))
                    {
                        if (this.SystemModeIsNoService(msg))
                        {
                            this.CreateIfChanged(msg.UtcTime, ModeValue.Search);
                            this.packetPending = false;
                            return;
                        }
                    }

                    // Only a serving status that is flagged as changed and equals LIMITED or
                    // LIMITED_REGIONAL yields LimitedService; other statuses leave the mode
                    // unchanged.
                    if (ServingStatusChanged(msg))
                    {
                        if (ServingStatusIsLimitedService(msg))
                        {
                            this.CreateIfChanged(msg.UtcTime, ModeValue.LimitedService);
                            this.packetPending = false;
                        }
                    }
                }
            }
        }

        private static bool SystemModeChanged(QualcommCMServingSystemEvent msg)
        {
            // Tests the 0x400 mask in ChangedFields. For example, ChangedFields 0x480 passes this
            // test and ServingStatusChanged, while 0x080 passes only the latter.
            return ((long)msg.ChangedFields & 0x400) != 0;
        }

        private bool SystemModeIsNoService(QualcommCMServingSystemEvent msg)
        {
            // Besides giving the answer, this clears packetPending on a no-service system mode;
            // the caller clears it again after reporting Search.
            if (msg.SystemMode == QualcommSystemModeBit8.NoService)
            {
                this.packetPending = false;
                return true;
            }
            else
            {
                return false;
            }
        }

        private static bool ServingStatusChanged(QualcommCMServingSystemEvent msg)
        {
            // Tests the 0x80 mask in ChangedFields; any nonzero result counts as changed.
            return ((long)msg.ChangedFields & 0x80) != 0;
        }

        private static bool ServingStatusIsLimitedService(QualcommCMServingSystemEvent msg)
        {
            return ((msg.SRV_STATUS == ServingStatusEvent.LIMITED) ||
                    (msg.SRV_STATUS == ServingStatusEvent.LIMITED_REGIONAL));
        }

        private void OnQualcommPhoneStateResponse(QualcommPhoneStateResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // PHONE_STATE is compared as a byte against the QualcommPhoneState values; a value
                // that matches no case leaves the switch without a mode change.
                byte state = msg.PHONE_STATE;
                switch (state)
                {
                    // Offline and power-down both report Search and drop any pending packet
                    // session.
                    case (byte)QualcommPhoneState.IsOffline:
                    case (byte)QualcommPhoneState.IsPowerDown:
                    {
                        this.CreateIfChanged(msg.UtcTime, ModeValue.Search);
                        this.packetPending = false;
                        return;
                    }

                    // Online and originating states take the idle path, so a set packetPending
                    // turns them into Packet.
                    case (byte)QualcommPhoneState.IsOnline:
                    case (byte)QualcommPhoneState.IsMsOriginating:
                    {
                        this.GoConditionallyToIdleCs(msg);
                        return;
                    }

                    // Call-related states go to Connected, and GoToDedicatedCheckPacket sets
                    // packetPending when the previous mode was Packet.
                    case (byte)QualcommPhoneState.IsConversation:
                    case (byte)QualcommPhoneState.InTc:
                    case (byte)QualcommPhoneState.IsIncomingCdmaSms:
                    case (byte)QualcommPhoneState.IsConveringShortDataBurst:
                    case (byte)QualcommPhoneState.IsCallControlBeingPerformed:
                    {
                        this.GoToDedicatedCheckPacket(msg);
                        return;
                    }

                    // 0x81   129    IsTestControlMode
                    case (byte)QualcommPhoneState.IsTestControlMode:

                    // 0x89   137    IsLpmSetPending
                    case (byte)QualcommPhoneState.IsLpmSetPending:

                    // These states return without any mode change or flag change.
                    case (byte)QualcommPhoneState.IsConvertingLpm:
                    {
                        return;
                    }

                    // Camped without service is reported as Packet, and packetPending is left as
                    // it was.
                    case (byte)QualcommPhoneState.IsCampedNoservice:
                    {
                        this.CreateIfChanged(msg.UtcTime, ModeValue.Packet);
                        return;
                    }
                }
            }
        }

        // Many idle indications end here. The result is Idle normally, or Packet when
        // packetPending shows a packet session outlived a dedicated period, and the flag is
        // cleared in both cases. Example: with LatestMode Packet, a channel configuration gives
        // Connected and sets packetPending; a later RR NormalServiceInProgress then gives Packet.
        private void GoConditionallyToIdleCs(DecodedMessage msg)
        {
            if (!this.packetPending)
            {
                this.CreateIfChanged(msg.UtcTime, ModeValue.Idle);
                this.packetPending = false;
            }
            else
            {
                this.CreateIfChanged(msg.UtcTime, ModeValue.Packet);
                this.packetPending = false;
            }
        }

        private void GoConditionallyToIdlePs(DecodedMessage msg)
        {
            // A release while Connected keeps Connected and only drops the pending packet note;
            // otherwise the mode becomes Idle.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestMode) &&
                ((this.LatestMode.Value == ModeValue.Connected)))
            {
                // The packet transfer ended while in dedicated mode, so stay there.
                this.packetPending = false;
                return;
            }
            else
            {
                this.CreateIfChanged(msg.UtcTime, ModeValue.Idle);
                this.packetPending = false;
            }
        }

        private void GoToDedicatedCheckPacket(DecodedMessage msg)
        {
            // Connected is reported either way; coming from Packet also sets packetPending, so a
            // later idle indication returns to Packet.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestMode) &&
                (this.LatestMode.Value == ModeValue.Packet))
            {
                this.packetPending = true;
                this.CreateIfChanged(msg.UtcTime, ModeValue.Connected);
            }
            else
            {
                this.CreateIfChanged(msg.UtcTime, ModeValue.Connected);
            }
        }

        private void GoToPacketCheckDedicated(DecodedMessage msg)
        {
            // During Connected no new mode is created; the packet session is recorded through
            // packetPending instead.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestMode) &&
                (this.LatestMode.Value == ModeValue.Connected))
            {
                this.packetPending = true;
            }
            else
            {
                this.CreateIfChanged(msg.UtcTime, ModeValue.Packet);
            }
        }

        private void OnQualcommActiveSet(QualcommActiveSet msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A non-empty cell list is taken as a sign of WCDMA, and the stored RRC state is
            // passed through the base OnRrcState again; with no cells or no RRC state nothing
            // happens.
            if (msg.CellArray.Any())
            {
                // IS (probably) WCDMA
                if (this.CurrentRrcState != null)
                {
                    this.OnRrcState(this.CurrentRrcState);
                }
            }
        }

        private void OnQualcommWcdmaActiveSetMultiCarrier(QualcommWcdmaActiveSetMultiCarrier msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Same rule as the single-carrier active set, using the primary active cells of the
            // multi-carrier message.
            if (msg.PrimaryActiveCells.Any())
            {
                // IS WCDMA
                if (this.CurrentRrcState != null)
                {
                    this.OnRrcState(this.CurrentRrcState);
                }
            }
        }

        private void OnTfiDownlink(TfiDownlink ie)
        {
            // Stored without checking validity; validity is checked only when a downlink release
            // arrives.
            this.currentTfiDl = ie;
        }

        private void OnTfiUplink(TfiUplink ie)
        {
            this.currentTfiUl = ie;
        }

        // Returns false only when the stored RR state is DedicatedModeOrGsmTransfer and at most
        // 500 ms have passed since that state began; otherwise it returns true, including when no
        // RR state has been seen. Example: the state began at 2.0 s; a configuration at 2.3 s is
        // 300 ms later and gives false, and one at 2.6 s is 600 ms later and gives true.
        private bool IsIndicationOfDedicatedPossible(UtcTime utcTime)
        {
            // Check previous indication.
           var retVal = true;

           if (this.gsmRrState.HasValue)
           {
               if (this.gsmRrState.Value == QualcommRrState.DedicatedModeOrGsmTransfer)
               {
                   // Indication of dedicated itself is probably not possible.
                   retVal = utcTime - this.lastRrStateChange > TimeSpan.FromMilliseconds(500);
               }
           }

           return retVal;
        }
    }
}
