/*
 * Keeps the device's cell RNTI and UTRAN RNTI current by following decoded RRC messages and a few
 * information elements. OnActivate routes each incoming item to a handler by its identity. The IE
 * handlers only cache the latest serving UARFCN, serving cell parameter id and message-to-this-MS
 * flag. The message handlers read these cached values later, so an IE affects a message only if it
 * arrived first. Every message path ends in UpdateCrnti then UpdateUrnti, which pass the values to
 * base-class methods, while an equipment disconnect sends both RNTIs out of context.
 */
namespace NORRIRA.Refinement.Shared.Internal
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The fifteen identities declared here, eleven messages and four information elements, each
    /// have a matching receiver in OnActivate, so adding a receiver there needs a new dependency
    /// here as well.
    /// </summary>
    [ComposerDependency(MessageIdentity.RrcCellUpdate)]
    [ComposerDependency(MessageIdentity.RrcCellUpdateConfirm)]
    [ComposerDependency(MessageIdentity.RrcCellUpdateConfirmCcch)]
    [ComposerDependency(MessageIdentity.RrcPhysicalChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.RrcRadioBearerReconfiguration)]
    [ComposerDependency(MessageIdentity.RrcRadioBearerRelease)]
    [ComposerDependency(MessageIdentity.RrcRadioBearerSetup)]
    [ComposerDependency(MessageIdentity.RrcTransportChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.RrcUraUpdateConfirm)]
    [ComposerDependency(MessageIdentity.RrcUraUpdateConfirmCcch)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetup)]
    [ComposerDependency(InformationElementIdentity.TdscdmaServingPrimaryUarfcn)]
    [ComposerDependency(InformationElementIdentity.TdscdmaServingCellParameterId)]
    [ComposerDependency(InformationElementIdentity.MessageToThisMs)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementSharedInternal)]
    public sealed class InternalCommonRntiComposer : NORRIRA.InformationElement.InternalCommonRntiComposer
    {
        /// <summary>
        /// Latest MessageToThisMs element, null until the first one arrives; IsMessageToThisMs
        /// reads it to gate the CCCH confirms and connection setup.
        /// </summary>
        private NORRIRA.InformationElement.MessageToThisMs messageToThisMs;
        /// <summary>
        /// Latest serving primary UARFCN; it gates the bearer and channel reconfiguration paths and
        /// is compared in IsDifferentCell.
        /// </summary>
        private TdscdmaServingPrimaryUarfcn tdscdmaServingPrimaryUarfcn;
        /// <summary>
        /// Latest serving cell parameter id; it is used like the UARFCN as a gate, and
        /// IsDifferentCell falls back to it when a message carries no UARFCN.
        /// </summary>
        private TdscdmaServingCellParameterId tdscdmaServingCellParameterId;

        /// <summary>
        /// The handler table below is long but flat, which is why the complexity warning is
        /// suppressed.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Maintainability",
            "CA1502",
            Justification = "This is the pattern we use and it is easily maintained")]
        protected override IComposerTask OnActivate()
        {
            // Each branch pairs a payload type with an identity check, so an item reaches its
            // handler only when both its type and its identity match.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                ),
                ComposerTaskBuilder.Receive<CellUpdate>
                (
                    msg => msg.IsMessage(MessageIdentity.RrcCellUpdate),
                    OnCellUpdateMessage
                ),
                ComposerTaskBuilder.Receive<CellUpdateConfirm>
                (
                    msg => msg.IsMessage(MessageIdentity.RrcCellUpdateConfirm),
                    OnCellUpdateConfirmMessage
                ),
                ComposerTaskBuilder.Receive<CellUpdateConfirmCcch>
                (
                    msg => msg.IsMessage(MessageIdentity.RrcCellUpdateConfirmCcch),
                    OnCellUpdateConfirmCcchMessage
                ),
                ComposerTaskBuilder.Receive<RrcConnectionSetup>
                (
                    msg => msg.IsMessage(MessageIdentity.RrcConnectionSetup),
                    OnRrcConnectionSetupMessage
                ),
                ComposerTaskBuilder.Receive<RadioBearerSetup>
                (
                    msg => msg.IsMessage(MessageIdentity.RrcRadioBearerSetup),
                    OnRadioBearerSetupMessage
                ),
                ComposerTaskBuilder.Receive<RadioBearerRelease>
                (
                    msg => msg.IsMessage(MessageIdentity.RrcRadioBearerRelease),
                    OnRadioBearerReleaseMessage
                ),
                ComposerTaskBuilder.Receive<RadioBearerReconfiguration>
                (
                    msg => msg.IsMessage(MessageIdentity.RrcRadioBearerReconfiguration),
                    OnRadioBearerReconfigurationMessage
                ),
                ComposerTaskBuilder.Receive<TransportChannelReconfiguration>
                (
                    msg => msg.IsMessage(MessageIdentity.RrcTransportChannelReconfiguration),
                    OnTransportChannelReconfigurationMessage
                ),
                ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>
                (
                    msg => msg.IsMessage(MessageIdentity.RrcPhysicalChannelReconfiguration),
                    OnPhysicalChannelReconfigurationMessage
                ),
                ComposerTaskBuilder.Receive<UraUpdateConfirm>
                (
                    msg => msg.IsMessage(MessageIdentity.RrcUraUpdateConfirm),
                    OnUraUpdateConfirmMessage
                ),
                ComposerTaskBuilder.Receive<UraUpdateConfirmCcch>
                (
                    msg => msg.IsMessage(MessageIdentity.RrcUraUpdateConfirmCcch),
                    OnUraUpdateConfirmCcchMessage
                ),
                ComposerTaskBuilder.Receive<TdscdmaServingPrimaryUarfcn>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaServingPrimaryUarfcn),
                    OnTdscdmaServingPrimaryUarfcn
                ),
                ComposerTaskBuilder.Receive<TdscdmaServingCellParameterId>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.TdscdmaServingCellParameterId),
                    OnTdscdmaServingCellParameterId
                ),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.MessageToThisMs>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.MessageToThisMs),
                    OnMessageToThisMs
                )
            );
        }

        /// <summary>
        /// A fresh instance starts with all three cached elements null.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new InternalCommonRntiComposer();
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // An invalid disconnect changes nothing; a valid one puts both RNTIs out of context at
            // the disconnect's own time.
            if (ie.IsValid())
            {
                CreateCellRntiOutOfContext(ie.UtcTime);
                CreateUtranRntiOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// These three handlers overwrite the cache without checking validity; validity and context
        /// are checked where the values are used.
        /// </summary>
        private void OnTdscdmaServingPrimaryUarfcn(TdscdmaServingPrimaryUarfcn ie)
        {
            tdscdmaServingPrimaryUarfcn = ie;
        }

        private void OnTdscdmaServingCellParameterId(TdscdmaServingCellParameterId ie)
        {
            tdscdmaServingCellParameterId = ie;
        }

        private void OnMessageToThisMs(NORRIRA.InformationElement.MessageToThisMs ie)
        {
            messageToThisMs = ie;
        }

        private void OnCellUpdateMessage(CellUpdate msg)
        {
            // Cell Update carries only a U-RNTI, so the C-RNTI is left as it is.
            if (msg.TryDecodeMessage())
            {
                var urnti = msg.GetUrnti();

                this.UpdateUrnti(urnti, msg.UtcTime);
            }
        }

        private void OnCellUpdateConfirmMessage(CellUpdateConfirm msg)
        {
            if (msg.TryDecodeMessage())
            {
                var crnti = msg.GetCrnti();
                var urnti = msg.GetUrnti();

                // clearIfNull is true, so a confirm that decodes without a C-RNTI puts the cell
                // RNTI out of context instead of keeping the old one.
                this.UpdateCrnti(crnti, true, msg.UtcTime);
                this.UpdateUrnti(urnti, msg.UtcTime);
            }
        }

        private void OnCellUpdateConfirmCcchMessage(CellUpdateConfirmCcch msg)
        {
            // The CCCH form needs the decode, the cached flag and the message's own check to all
            // pass; short-circuiting means the flags are only tested after a successful decode.
            if (msg.TryDecodeMessage() && this.IsMessageToThisMs() && msg.IsMessageToThisMs())
            {
                var crnti = msg.GetCrnti();
                var urnti = msg.GetNewUrnti();

                this.UpdateCrnti(crnti, true, msg.UtcTime);
                this.UpdateUrnti(urnti, msg.UtcTime);
            }
        }

        private void OnUraUpdateConfirmMessage(UraUpdateConfirm msg)
        {
            if (msg.TryDecodeMessage())
            {
                var crnti = msg.GetCrnti();
                var urnti = msg.GetNewUrnti();

                this.UpdateCrnti(crnti, true, msg.UtcTime);
                this.UpdateUrnti(urnti, msg.UtcTime);
            }
        }

        private void OnUraUpdateConfirmCcchMessage(UraUpdateConfirmCcch msg)
        {
            // Unlike the Cell Update Confirm CCCH path, only the cached flag is checked here, not
            // a check on the message itself.
            if (msg.TryDecodeMessage() && this.IsMessageToThisMs())
            {
                var crnti = msg.GetCrnti();
                var urnti = msg.GetNewUrnti();

                this.UpdateCrnti(crnti, true, msg.UtcTime);
                this.UpdateUrnti(urnti, msg.UtcTime);
            }
        }

        private void OnRrcConnectionSetupMessage(RrcConnectionSetup msg)
        {
            // The crnti and urnti variables are redundant as you could use the < msg >
            //  variable and just call msg.Get<....> but in stead we assign them and then use them - this
            //  makes it easier to spot what is going on
            if (msg.TryDecodeMessage() && this.IsMessageToThisMs())
            {
                var crnti = msg.GetCrnti();
                var urnti = msg.GetUrnti();

                // A setup always starts a new context, so a missing C-RNTI clears the old one.
                this.UpdateCrnti(crnti, true, msg.UtcTime);
                this.UpdateUrnti(urnti, msg.UtcTime);
            }
        }

        private void OnRadioBearerSetupMessage(RadioBearerSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The decode is done here; the serving-cell gating is done inside the Process
                // method.
                this.ProcessRadioBearerSetup(msg);
            }
        }

        private void OnRadioBearerReleaseMessage(RadioBearerRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.ProcessRadioBearerRelease(msg);
            }
        }

        private void OnRadioBearerReconfigurationMessage(RadioBearerReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.ProcessRadioBearerReconfiguration(msg);
            }
        }

        private void OnTransportChannelReconfigurationMessage(TransportChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.ProcessTransportChannelReconfiguration(msg);
            }
        }

        private void OnPhysicalChannelReconfigurationMessage(PhysicalChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.ProcessPhysicalChannelReconfiguration(msg);
            }
        }

        private void ProcessRadioBearerSetup(RadioBearerSetup msg)
        {
            // Without both serving elements in context the message is ignored completely,
            // including its U-RNTI, because IsDifferentCell cannot be judged.
            if (this.tdscdmaServingCellParameterId.IsNotNullAndInContext() && this.tdscdmaServingPrimaryUarfcn.IsNotNullAndInContext())
            {
                var crnti = msg.GetCrnti();
                var urnti = msg.GetUrnti();

                // The carrier-change result is used as clearIfNull. With no C-RNTI in the message,
                // the cell RNTI goes out of context only when the message points to another cell;
                // on the same cell the current C-RNTI is kept.
                var primaryCarrierChanged = IsDifferentCell(msg.GetDownlinkUarfcn(), msg.GetCellParameterIdList());

                this.UpdateCrnti(crnti, primaryCarrierChanged, msg.UtcTime);
                this.UpdateUrnti(urnti, msg.UtcTime);
            }
        }

        private void ProcessRadioBearerRelease(RadioBearerRelease msg)
        {
            if (this.tdscdmaServingCellParameterId.IsNotNullAndInContext() && this.tdscdmaServingPrimaryUarfcn.IsNotNullAndInContext())
            {
                var urnti = msg.GetUrnti();
                var crnti = msg.GetCrnti();

                // Same rule as for Radio Bearer Setup: a missing C-RNTI clears the cell RNTI only
                // on a detected cell change.
                var primaryCarrierChanged = IsDifferentCell(msg.GetDownlinkUarfcn(), msg.GetCellParameterIdList());

                this.UpdateCrnti(crnti, primaryCarrierChanged, msg.UtcTime);
                this.UpdateUrnti(urnti, msg.UtcTime);
            }
        }

        private void ProcessRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (this.tdscdmaServingCellParameterId.IsNotNullAndInContext() && this.tdscdmaServingPrimaryUarfcn.IsNotNullAndInContext())
            {
                var urnti = msg.GetUrnti();
                var crnti = msg.GetCrnti();

                // A reconfiguration that stays on the serving carrier and omits the C-RNTI leaves
                // the existing C-RNTI in place.
                var primaryCarrierChanged = IsDifferentCell(msg.GetDownlinkUarfcn(), msg.GetCellParameterIdList());

                this.UpdateCrnti(crnti, primaryCarrierChanged, msg.UtcTime);
                this.UpdateUrnti(urnti, msg.UtcTime);
            }
        }

        private void ProcessTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            if (this.tdscdmaServingCellParameterId.IsNotNullAndInContext() && this.tdscdmaServingPrimaryUarfcn.IsNotNullAndInContext())
            {
                var crnti = msg.GetCrnti();
                var urnti = msg.GetUrnti();

                // Same carrier-change rule as the other reconfiguration handlers.
                var primaryCarrierChanged = IsDifferentCell(msg.GetDownlinkUarfcn(), msg.GetCellParameterIdList());

                this.UpdateCrnti(crnti, primaryCarrierChanged, msg.UtcTime);
                this.UpdateUrnti(urnti, msg.UtcTime);
            }
        }

        private void ProcessPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            // The nested checks gate the same way as the combined condition in the other Process
            // methods.
            if (this.tdscdmaServingCellParameterId.IsNotNullAndInContext())
            {
                if (this.tdscdmaServingPrimaryUarfcn.IsNotNullAndInContext())
                {
                    var urnti = msg.GetUrnti();
                    var crnti = msg.GetCrnti();

                    var primaryCarrierChanged = IsDifferentCell(msg.GetDownlinkUarfcn(), msg.GetCellParameterIdList());

                    this.UpdateCrnti(crnti, primaryCarrierChanged, msg.UtcTime);
                    this.UpdateUrnti(urnti, msg.UtcTime);
                }
            }
        }

        // The logic to update the RNTI's is moved here from the corresponding messages
        // URNTI changes whenever a message containing URNTI is received regardless of
        //  wether we know it is in our context or not
        private void UpdateUrnti(uint? urnti, UtcTime utcTime)
        {
            // A null U-RNTI leaves the current value unchanged, so this path never clears it. A
            // present value is narrowed to int for the base method.
            if (urnti.HasValue)
            {
                this.CreateUtranRntiIfChanged(utcTime, (int)urnti.Value);
            }
        }

        // CRNTI chages only on a successful CRNTI messages.
        private void UpdateCrnti(int? crnti, bool clearIfNull, UtcTime utcTime)
        {
            // For example, a C-RNTI of 5 calls CreateCellRntiIfChanged with 5; a null with
            // clearIfNull true puts the cell RNTI out of context; a null with clearIfNull false
            // does nothing.
            if (crnti.HasValue)
            {
                this.CreateCellRntiIfChanged(utcTime, crnti.Value);
            }
            else if (clearIfNull)
            {
                this.CreateCellRntiOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// The UARFCN takes precedence. When the message has one, only it is compared, even if cell
        /// parameter ids are present, and the result is false if the cached UARFCN is not valid.
        /// The cell parameter id list is used only when the message has no UARFCN.
        /// </summary>
        private bool IsDifferentCell(Uarfcn uarfcn, IReadOnlyList<byte> cpids)
        {
            var msgTdUarfcnUsed = false;
            if (uarfcn.ToInt16().HasValue)
            {
                if (this.tdscdmaServingPrimaryUarfcn.IsValid())
                {
                    // Comparing the two nullable values means a cached UARFCN with no Int16 value
                    // counts as different. For example, cached 10087 against a message's 10088
                    // gives true, and 10087 against 10087 gives false.
                    msgTdUarfcnUsed = this.tdscdmaServingPrimaryUarfcn.Value.ToInt16() != uarfcn.ToInt16();
                }
            }
            else if (cpids.Count > 0 && this.tdscdmaServingCellParameterId.IsValid())
            {
                // Only the first cell parameter id is compared. For example, a list of [12, 40]
                // against a cached 12 gives false, and an empty list gives false without a
                // comparison.
                msgTdUarfcnUsed = this.tdscdmaServingCellParameterId.Value != cpids[0];
            }

            return msgTdUarfcnUsed;
        }

        private bool IsMessageToThisMs()
        {
            // The cached flag counts only while it is in context; otherwise the answer is false,
            // so gated messages are dropped until a MessageToThisMs element in context arrives.
            if (this.messageToThisMs.IsNotNullAndInContext())
            {
                return this.messageToThisMs.Value;
            }

            return false;
        }
    }
}
