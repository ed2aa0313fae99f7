/*
 * Infers the handset's current radio technology from decoded Qualcomm diagnostic messages and
 * publishes it through the inherited SetValue and ClearValue. OnActivate routes each subscribed
 * message identity to a handler. Most handlers decode the message, check its contents against
 * LatestRadioTechnology and three instance flags, then set a technology. The flags carry state
 * between handlers: a CM serving system event stops the status and snapshot handlers from writing,
 * EVDO service blocks them too, and a CDMA traffic channel blocks EVDO and LTE guesses. Because of
 * this, the order in which messages arrive can change the published value.
 */
namespace NORRIRA.Refinement.Qualcomm.UeState
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Qualcomm.Utility;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The radio technology composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommRadioTechnologyComposerId)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaActiveSetMultiCarrier)]
    [ComposerDependency(MessageIdentity.QualcommRatChangeEvent)]
    [ComposerDependency(MessageIdentity.QualcommStatus)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerDependency(MessageIdentity.QualcommCMServingSystemEvent_ecio_io_sinr_9100086)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoState)]
    [ComposerDependency(MessageIdentity.QualcommAnalogVoiceChannel)]
    [ComposerDependency(MessageIdentity.QualcommAnalogHandoff)]
    [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
    [ComposerDependency(MessageIdentity.QualcommGsmRrState)]
    [ComposerDependency(MessageIdentity.QualcommAgcVersion2MessageKey)]
    [ComposerDependency(MessageIdentity.QualcommAgcVersion3MessageKey)]
    [ComposerDependency(MessageIdentity.AGC_Version_1)]
    [ComposerDependency(MessageIdentity.QualcommCmCallEvent)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2)]
    [ComposerDependency(MessageIdentity.QualcommGrrCellReselectionMeasurement)]
    [ComposerDependency(MessageIdentity.QualcommRrcState)]
    [ComposerDependency(MessageIdentity.QUALCOMM_TDSCDMA_RRC_MODES_AND_STATES)]
    [ComposerDependency(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket)]
    [ComposerDependency(MessageIdentity.QualcommLteRrcServingCellInformation)]
    [ComposerDependency(MessageIdentity.NORRIRA_SERVICE_QAL_GSM_RR_CELL_INFORMATION)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)]
    public class RadioTechnologyComposer : NORRIRA.Refinement.Shared.RadioTechnologyComposer
    {
        #region Constants and Fields

        // Set true when an EVDO state or pilot set message shows EVDO in service, and false when
        // it shows otherwise; while true, OnStatusResponse and OnStatusSnapshotResponse do
        // nothing.
        private bool issEvdoService;
        // Set true on every CM serving system event, and cleared in UpdateFromSystemModeIfNeeded
        // when the move is not within CDMA/EVDO; while true, status, snapshot and dedicated-mode
        // or procedure GSM RR states set nothing.
        private bool issSupportingCmServingSystemEvent;
        // Mirrors the last generalized searcher status seen: true after ON_DEMOD_TC, false after
        // any other state; while true, EVDO idle or connected pilot sets and LTE measurement
        // packets are ignored.
        private bool isOnCdmaTrafficChannel;

        // Used by UpdateFromSystemModeIfNeeded for CM serving system and call events; a system
        // mode missing from this table produces no update at all.
        private static readonly Dictionary<QualcommSystemModeBit8, RadioTechnology> SystemModeDictionary =
            new Dictionary<QualcommSystemModeBit8, RadioTechnology>
            {
                { QualcommSystemModeBit8.Amps, RadioTechnology.Analog },
                { QualcommSystemModeBit8.Cdma, RadioTechnology.Cdma },
                { QualcommSystemModeBit8.Hdr, RadioTechnology.Evdo },
                { QualcommSystemModeBit8.Gsm, RadioTechnology.Gsm },
                { QualcommSystemModeBit8.Lte, RadioTechnology.Lte },
                { QualcommSystemModeBit8.Wcdma, RadioTechnology.Wcdma },
            };

        #endregion

        #region Methods

        /// <summary>
        /// The on activate.
        /// </summary>
        /// <returns>The <see cref="IComposerTask"/>.</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "This is the pattern we use and it is easily maintained")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a message type with an identity predicate and a handler,
            // alongside the inherited BaseComposerTask. Both QualcommActiveSet and
            // QualcommWcdmaActiveSetMultiCarrier match the same identity and differ only in the
            // type argument. All three AGC versions go to OnWcdmaAgc.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommStatusResponse>(
                    msg => msg.IsMessage(MessageIdentity.QualcommStatus),
                    OnStatusResponse),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                    OnStatusSnapshotResponse),
                ComposerTaskBuilder.Receive<QualcommAnalogVoiceChannel>(
                    msg => msg.IsMessage(MessageIdentity.QualcommAnalogVoiceChannel),
                    OnAnalogVoiceChannel),
                ComposerTaskBuilder.Receive<QualcommAnalogHandoff>(
                    msg => msg.IsMessage(MessageIdentity.QualcommAnalogHandoff),
                    OnAnalogHandoff),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(
                    msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage),
                    OnEvdoPilotSetsVersion2),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoState>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoState),
                    OnQualcommEvdoState),
                ComposerTaskBuilder.Receive<QualcommGsmRrState>(
                    msg => msg.IsMessage(MessageIdentity.QualcommGsmRrState),
                    OnGsmRrState),
                ComposerTaskBuilder.Receive<QualcommGrrCellReselectionMeasurement>(
                    msg => msg.IsMessage(MessageIdentity.QualcommGrrCellReselectionMeasurement),
                    OnGrrCellReselectionMeasurementMessage),
                ComposerTaskBuilder.Receive<QualcommAgc>(
                    msg => msg.IsMessage(MessageIdentity.AGC_Version_1),
                    OnWcdmaAgc),
                ComposerTaskBuilder.Receive<QualcommAgcVersion2>(
                    msg => msg.IsMessage(MessageIdentity.QualcommAgcVersion2MessageKey),
                    OnWcdmaAgc),
                ComposerTaskBuilder.Receive<QualcommAgcVersion3>(
                    msg => msg.IsMessage(MessageIdentity.QualcommAgcVersion3MessageKey),
                    OnWcdmaAgc),
                ComposerTaskBuilder.Receive<QualcommCMServingSystemEvent>(
                    msg => msg.IsMessage(MessageIdentity.QualcommCMServingSystemEvent_ecio_io_sinr_9100086),
                    OnCmServingSystemEvent),
                ComposerTaskBuilder.Receive<QualcommCmCallEvent>(
                    msg => msg.IsMessage(MessageIdentity.QualcommCmCallEvent),
                    OnCmCallEvent),
                ComposerTaskBuilder.Receive<QualcommGsmRrCellInformation>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_SERVICE_QAL_GSM_RR_CELL_INFORMATION),
                    OnGsmRrCellInformation),
                ComposerTaskBuilder.Receive<QualcommWcdmaPnSearchLogPacketEdition2>(
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaPnSearchLogPacketEdition2),
                    OnQualcommWcdmaPnSearchLogPacketEdition2),
                ComposerTaskBuilder.Receive<QualcommActiveSet>(
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaActiveSetMultiCarrier),
                    OnQualcommActiveSet),
                ComposerTaskBuilder.Receive<QualcommWcdmaActiveSetMultiCarrier>(
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaActiveSetMultiCarrier),
                    OnQualcommWcdmaActiveSetMultiCarrier),
                ComposerTaskBuilder.Receive<QualcommRatChangeEvent>(
                    msg => msg.IsMessage(MessageIdentity.QualcommRatChangeEvent),
                    OnQualcommRatChangeEvent),
                ComposerTaskBuilder.Receive<QualcommRrcState>(
                    msg => msg.IsMessage(MessageIdentity.QualcommRrcState),
                    OnRrcState),
                ComposerTaskBuilder.Receive<QualcommTdscdmaRrcModesAndStates>(
                    msg => msg.IsMessage(MessageIdentity.QUALCOMM_TDSCDMA_RRC_MODES_AND_STATES),
                    OnTdsRrcState),
                ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>(
                    msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus),
                    OnQualcommGeneralizedSearcherGeneralStatus),
                ComposerTaskBuilder.Receive<QualcommLteMl1ServingCellMeasurementResultLogPacket>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket),
                    OnQualcommLteMl1ServingCellMeasurementResultLogPacket),
                ComposerTaskBuilder.Receive<QualcommLteRrcServingCellInformation>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteRrcServingCellInformation),
                    OnQualcommLteRrcServingCellInformation));
        }

        /// <summary>
        /// The on create default.
        /// </summary>
        /// <returns>The <see cref="IComposer"/>.</returns>
        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with all three flags false; only the static system mode
            // table is shared between instances.
            return new RadioTechnologyComposer();
        }

        // constants from the QualcommStatusSnapshotMessage
        private static bool MessageStateIsValid(QualcommStatusSnapshotResponse msg)
        {
            // Returns false when the optional contents are missing, so callers need no separate
            // null check; STATE values 0 and 5 are also treated as not valid.
            return msg.OptionalContents != null && msg.OptionalContents.STATE != 0 && msg.OptionalContents.STATE != 5;
        }

        // Codes compared with the snapshot OPERATION_MODE byte; any other byte matches no case and
        // changes nothing.
        private enum StatusSnapshotOperationMode : int
        {
            Analog = 0,
            Cdma = 1,
            Pcs = 2,
            NineHundred = 3,
            Sleep = 4,
        }

        // constants from the QualcommStatusResponseMessage
        private enum StatusRfMode : int
        {
            /// <summary>
            /// Codes compared with RF_MODE; values 3 and 4 have no member, so such responses leave
            /// the technology unchanged.
            /// </summary>
            Analog = 0,
            CdmaCellular = 1,
            CdmaPcs = 2,
            Evdo = 5,
        }

        // Lets UpdateFromSystemModeIfNeeded treat a move between CDMA and EVDO as a move within
        // one family rather than a change of system.
        private static bool IsCdmaOrEvdo(RadioTechnology technology)
        {
            return technology == RadioTechnology.Cdma || technology == RadioTechnology.Evdo;
        }

        // Only acts while neither a CM serving system event nor EVDO service has been seen. The
        // flag checks come first, so no decode is attempted while either flag blocks.
        private void OnStatusResponse(QualcommStatusResponse msg)
        {
            if (!this.issSupportingCmServingSystemEvent && !this.issEvdoService && msg.TryDecodeMessage() &&
                msg.OptionalContents != null)
            {
                var rfMode = msg.OptionalContents.RF_MODE;
                // For example, RF_MODE 2 (CdmaPcs) sets Cdma, and RF_MODE 5 sets Evdo; any
                // unlisted value falls through with no change.
                switch (rfMode)
                {
                    case (ushort)StatusRfMode.CdmaCellular:
                    case (ushort)StatusRfMode.CdmaPcs:
                        SetValue(RadioTechnology.Cdma);
                        break;
                    case (ushort)StatusRfMode.Analog:
                        SetValue(RadioTechnology.Analog);
                        break;
                    case (ushort)StatusRfMode.Evdo:
                        SetValue(RadioTechnology.Evdo);
                        break;
                }
            }
        }

        // Uses the same gating as OnStatusResponse, but here the decode runs before the EVDO
        // check.
        private void OnStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (this.issSupportingCmServingSystemEvent || !msg.TryDecodeMessage() || msg.OptionalContents == null || this.issEvdoService)
            {
                return;
            }

            switch (msg.OptionalContents.OPERATION_MODE)
            {
                case (byte)StatusSnapshotOperationMode.Analog:
                    SetValue(RadioTechnology.Analog);
                    break;
                case (byte)StatusSnapshotOperationMode.Cdma:
                case (byte)StatusSnapshotOperationMode.Pcs:
                case (byte)StatusSnapshotOperationMode.NineHundred:
                    // Cellular, PCS and 900 modes all map to Cdma, but only when the snapshot
                    // STATE is valid.
                    if (MessageStateIsValid(msg))
                    {
                        SetValue(RadioTechnology.Cdma);
                    }

                    break;
                case (byte)StatusSnapshotOperationMode.Sleep:
                    // A sleeping handset reports Cdma only when nothing valid is known yet, so a
                    // known technology is never overwritten by a sleep snapshot.
                    if (MessageStateIsValid(msg) && !LatestRadioTechnology.IsNotNullAndIsValid())
                    {
                        SetValue(RadioTechnology.Cdma);
                    }

                    break;
            }
        }

        // Sets Analog without decoding the message, whatever the flags say.
        private void OnAnalogVoiceChannel(QualcommAnalogVoiceChannel msg)
        {
            SetValue(RadioTechnology.Analog);
        }

        // Like OnAnalogVoiceChannel, this sets Analog with no decode or flag check.
        private void OnAnalogHandoff(QualcommAnalogHandoff msg)
        {
            SetValue(RadioTechnology.Analog);
        }

        // Only acts when the latest technology is null, or valid and not Evdo. Searcher states not
        // listed below leave both the flag and the value unchanged.
        private void OnEvdoPilotSetsVersion2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            if (msg.TryDecodeMessage() && this.RadioTechnologyUnknownOrNotEvdo())
            {
                var searcherState = msg.SearcherState;

                switch (searcherState)
                {
                    case 2:  // off
                    case 3:  // init
                    case 58: // acq
                    case 59: // sync
                    case 60: // search
                        // States before acquisition mean EVDO is not in service, so the flag is
                        // cleared and the handset is reported on Cdma.
                        this.issEvdoService = false;
                        SetValue(RadioTechnology.Cdma);
                        break;
                    case 4:  // idle
                    case 61: // conn
                    case 74: // sleep_on
                    case 76: // almp_sleep_wakeup
                        // In these states EVDO is chosen only when the generalized searcher has
                        // not reported a CDMA traffic channel.
                        if (!this.isOnCdmaTrafficChannel)
                        {
                            this.issEvdoService = true;
                            SetValue(RadioTechnology.Evdo);
                        }

                        break;
                }
            }
        }

        // Returns true for a null latest value and false for a present but invalid one. A valid
        // value returns true unless it is Evdo, so a valid Lte returns true.
        private bool RadioTechnologyUnknownOrNotEvdo()
        {
            if (this.LatestRadioTechnology != null)
            {
                if (this.LatestRadioTechnology.IsNotNullAndIsValid())
                {
                    return (int)this.LatestRadioTechnology.Value != (int)RadioTechnology.Evdo;
                }
            }
            else
            {
                return true;
            }

            return false;
        }

        // An AtState of 4 or higher sets Evdo and raises the flag. Below 4 the flag is cleared,
        // and the value is cleared only when every EVDO field is zero and Evdo is current.
        // Otherwise Cdma is set; for example, AtState 2 with a non-zero SessionState gives Cdma.
        private void OnQualcommEvdoState(Qualcomm1xEvdoState msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // if the AtState shows 'open' or beyond, then we're on Evdo.
            if (msg.AtState >= 4 /* Open */)
            {
                this.issEvdoService = true;
                SetValue(RadioTechnology.Evdo);
            }
            else
            {
                this.issEvdoService = false;
                if (AreAllStatesInvalid(msg) && this.IsCurrentStateEvdo())
                {
                    this.ClearValue();
                }
                else
                {
                    SetValue(RadioTechnology.Cdma);
                }
            }
        }

        // True only when all nine EVDO state fields are zero; one non-zero field makes it false.
        private static bool AreAllStatesInvalid(Qualcomm1xEvdoState msg)
        {
            // we only look at Evdo items here because this is the Evdo message.
            return (
                       msg.AtState == 0 &&
                       msg.AlmpState == 0 &&
                       msg.ConnectedState == 0 &&
                       msg.HdrHybridMode == 0 &&
                       msg.IdleState == 0 &&
                       msg.InitState == 0 &&
                       msg.OvhdMsgState == 0 &&
                       msg.RouteUpdateState == 0 &&
                       msg.SessionState == 0);
        }

        // Unlike RadioTechnologyUnknownOrNotEvdo, a null or invalid latest value returns false
        // here.
        private bool IsCurrentStateEvdo()
        {
            if (this.LatestRadioTechnology.IsNotNullAndIsValid())
            {
                return (int)this.LatestRadioTechnology.Value == (int)RadioTechnology.Evdo;
            }

            return false;
        }

        // Dedicated mode and GSM procedure states give way once CM serving system events are in
        // use. Every other RR state, once decoded, sets Gsm unconditionally.
        private void OnGsmRrState(QualcommGsmRrState msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.RrState == QualcommRrState.DedicatedMode || msg.RrState == QualcommRrState.GsmProcedure)
                {
                    if (!this.issSupportingCmServingSystemEvent)
                    {
                        SetValue(RadioTechnology.Gsm);
                    }
                }
                else
                {
                    SetValue(RadioTechnology.Gsm);
                }
            }
        }

        // Any decoded reselection measurement is taken as proof of GSM.
        private void OnGrrCellReselectionMeasurementMessage(QualcommGrrCellReselectionMeasurement msg)
        {
            if (msg.TryDecodeMessage())
            {
                SetValue(RadioTechnology.Gsm);
            }
        }

        // Takes the base Message type so one handler serves all three AGC versions, and it never
        // decodes. SetValue is skipped only when a valid Wcdma is already current.
        private void OnWcdmaAgc(Message msg)
        {
            if (this.LatestRadioTechnology == null || !this.LatestRadioTechnology.IsValid() || this.LatestRadioTechnology.Value != RadioTechnology.Wcdma)
            {
                SetValue(RadioTechnology.Wcdma);
            }
        }

        private void OnRrcState(QualcommRrcState msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // RRC states 1 to 5 set Wcdma; any other value, such as 0, leaves the technology
            // unchanged.
            switch (msg.RrcState)
            {
                case 1: // cell_dch
                case 2: // cell_fach
                case 3: // cell_pch
                case 4: // ura_pch
                case 5: // idle
                    SetValue(RadioTechnology.Wcdma);
                    break;
            }
        }

        private void OnTdsRrcState(QualcommTdscdmaRrcModesAndStates msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var enumValue = msg.TDSRrcStateEnum;
            // Only the five listed RRC states set Tdscdma; any other enum value is ignored.
            switch (enumValue)
            {
                case TDSRrcStateEnum.CELLDCH:
                case TDSRrcStateEnum.CELLFACH:
                case TDSRrcStateEnum.CELLPCH:
                case TDSRrcStateEnum.URAPCH:
                case TDSRrcStateEnum.IDLE:
                {
                    SetValue(RadioTechnology.Tdscdma);
                    break;
                }
            }
        }

        private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Each sub-packet with a searcher status rewrites the flag, so the last one
                // decides it. For example, ON_DEMOD_TC followed by another state sets Cdma but
                // leaves the flag false.
                foreach (var el in msg.contents.SubPackets)
                {
                    if (el.OptionalSearcherStatus != null)
                    {
                        if (el.OptionalSearcherStatus.SearcherState == CommonSearcherState.ON_DEMOD_TC)
                        {
                            this.isOnCdmaTrafficChannel = true;
                            SetValue(RadioTechnology.Cdma);
                        }
                        else
                        {
                            this.isOnCdmaTrafficChannel = false;
                        }
                    }
                }
            }
        }

        private void OnCmServingSystemEvent(QualcommCMServingSystemEvent msg)
        {
            // The flag is raised before decoding, so even an event that fails to decode stops the
            // status and snapshot handlers.
            this.issSupportingCmServingSystemEvent = true;
            if (msg.TryDecodeMessage())
            {
                // Bit 0x400 of ChangedFields becomes isSystemModeChanged: ChangedFields 0x401
                // passes true and 0x001 passes false.
                this.UpdateFromSystemModeIfNeeded(msg.SystemMode, ((ulong)msg.ChangedFields & 0x400UL) != 0);
            }
        }

        /// <summary>
        /// The update from system mode if needed.
        /// </summary>
        /// <param name="systemMode">The system System Mode.</param>
        /// <param name="isSystemModeChanged">true if the System Mode has changed.</param>
        private void UpdateFromSystemModeIfNeeded(QualcommSystemModeBit8 systemMode, bool isSystemModeChanged = false)
        {
            // A system mode missing from SystemModeDictionary returns without changing the value
            // or the flag.
            if (SystemModeDictionary.ContainsKey(systemMode))
            {
                var newRadioTech = SystemModeDictionary[systemMode];

                // Defaults to true, so when no valid technology is known yet the mapped value is
                // always set.
                bool stateChanged = true;

                if (this.LatestRadioTechnology.IsNotNullAndIsValid())
                {
                    // A move within CDMA/EVDO is skipped unless the change bit was set. For
                    // example, a latest Cdma and a call event reporting Hdr keeps Cdma. Any other
                    // move clears the CM flag, so the status handlers can write again, and still
                    // sets the new value.
                    if (
                        IsCdmaOrEvdo(this.LatestRadioTechnology.Value) &&
                        IsCdmaOrEvdo(newRadioTech))
                    {
                        if (!isSystemModeChanged)
                        {
                            stateChanged = false;
                        }
                    }
                    else
                    {
                        this.issSupportingCmServingSystemEvent = false;
                    }
                }

                if (stateChanged)
                {
                    this.SetValue(newRadioTech);
                }
            }
        }

        private void OnCmCallEvent(QualcommCmCallEvent msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Passes false, so a call event never switches between Cdma and Evdo; it can only
                // move into or out of that family.
                this.UpdateFromSystemModeIfNeeded(msg.SystemMode, false);
            }
        }

        private void OnGsmRrCellInformation(QualcommGsmRrCellInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A cell with both CellId and LAC zero is ignored. Otherwise Gsm is set only when no
            // valid technology is known yet.
            if (msg.CellId != 0 || msg.Lia.Lac != 0)
            {
                if (!this.LatestRadioTechnology.IsNotNullAndIsValid())
                {
                    SetValue(RadioTechnology.Gsm);
                }
            }
        }

        private void OnQualcommLteMl1ServingCellMeasurementResultLogPacket(QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            // Needs at least one subpacket, and no CDMA traffic channel reported by the
            // generalized searcher.
            if (msg.TryDecodeMessage() && !this.isOnCdmaTrafficChannel && msg.Subpackets.Count > 0)
            {
                SetValue(RadioTechnology.Lte);
            }
        }

        private void OnQualcommLteRrcServingCellInformation(QualcommLteRrcServingCellInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Every decoded LTE RRC serving cell message sets Lte, regardless of flags or the
            // current value.
            SetValue(RadioTechnology.Lte);
        }

        private void OnQualcommWcdmaPnSearchLogPacketEdition2(QualcommWcdmaPnSearchLogPacketEdition2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only fills in a value when nothing valid is known; it then needs at least one
                // serving or active cell in the search data.
                if (!this.LatestRadioTechnology.IsNotNullAndIsValid())
                {
                    var numOfActiveCells = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CountServingOrActiveCellsInListSearchData(msg);
                    if (numOfActiveCells >= 1)
                    {
                        SetValue(RadioTechnology.Wcdma);
                    }
                }
            }
        }

        private void OnQualcommActiveSet(QualcommActiveSet msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A decoded active set with no cells leaves the technology unchanged.
                if (msg.CellArray.Any())
                {
                    SetValue(RadioTechnology.Wcdma);
                }
            }
        }

        private void OnQualcommWcdmaActiveSetMultiCarrier(QualcommWcdmaActiveSetMultiCarrier msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only primary active cells count; an empty list changes nothing.
                if (msg.PrimaryActiveCells.Any())
                {
                    SetValue(RadioTechnology.Wcdma);
                }
            }
        }

        private void OnQualcommRatChangeEvent(QualcommRatChangeEvent msg)
        {
            if (msg.TryDecodeMessage())
            {
                var rat = LookupEventRat(msg.currentRat);
                // Unknown from LookupEventRat means the RAT has no mapping, so nothing is set.
                if (rat != RadioTechnology.Unknown)
                {
                    this.SetValue(rat);
                }
            }
        }

        private static RadioTechnology LookupEventRat(EventRat rat)
        {
            // Only GSM, WCDMA, LTE and TD-SCDMA map to a technology; every other EventRat returns
            // Unknown.
            switch (rat)
            {
                case EventRat.Gsm:
                    return RadioTechnology.Gsm;

                case EventRat.Wcdma:
                    return RadioTechnology.Wcdma;

                case EventRat.Lte:
                    return RadioTechnology.Lte;

                case EventRat.Tdscdma:
                    return RadioTechnology.Tdscdma;
            }

            return RadioTechnology.Unknown;
        }

        #endregion
    }
}
