/*
 * Keeps one HSPA state object for a session and publishes it as RRC and protocol-report messages
 * update it. SharedComposerTask picks one of ten receivers by message or element identity. Each
 * decoded message overwrites some fields of the shared hspaInformation instance, then calls
 * CreateIfChanged with the message time. OnOutOfContext replaces the instance with a new one, and
 * an EquipmentDisconnect element calls CreateOutOfContext. Messages that fail to decode are
 * dropped and leave the state as it was.
 */
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These ten dependencies match, one for one, the ten receivers built in SharedComposerTask.
    /// </summary>
    [ComposerDependency(MessageIdentity.RadioBearerSetup)]
    [ComposerDependency(MessageIdentity.RadioBearerRelease)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirm)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetup)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetupComplete)]
    public abstract class InternalHspaInformationComposer : NORRIRA.InformationElement.InternalHspaInformationComposer
    {
        /// <summary>
        /// Shared state that every handler writes into; handlers only change some of its fields, so
        /// values build up across messages until OnOutOfContext replaces it.
        /// </summary>
        private HspaInformation hspaInformation;

        /// <summary>
        /// This is protected and not used inside this class, so subclasses must put it into their
        /// own task for any of these handlers to run.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Each branch tests the identity as well as the type before its handler runs;
                // EquipmentDisconnect is an information element, so its test uses
                // IsInformationElement.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RadioBearerSetup>(msg => msg.IsMessage(MessageIdentity.RadioBearerSetup), OnRadioBearerSetup),
                    ComposerTaskBuilder.Receive<CellUpdateConfirm>(msg => msg.IsMessage(MessageIdentity.CellUpdateConfirm), OnCellUpdateConfirm),
                    ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfiguration), OnPhysicalChannelReconfiguration),
                    ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(msg => msg.IsMessage(MessageIdentity.RadioBearerReconfiguration), OnRadioBearerReconfiguration),
                    ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(msg => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration), OnTransportChannelReconfiguration),
                    ComposerTaskBuilder.Receive<RadioBearerRelease>(msg => msg.IsMessage(MessageIdentity.RadioBearerRelease), OnRadioBearerRelease),
                    ComposerTaskBuilder.Receive<RrcConnectionSetup>(msg => msg.IsMessage(MessageIdentity.RrcConnectionSetup), OnRrcConnectionSetup),
                    ComposerTaskBuilder.Receive<RrcConnectionSetupComplete>(msg => msg.IsMessage(MessageIdentity.RrcConnectionSetupComplete), OnRrcConnectionSetupComplete),
                    ComposerTaskBuilder.Receive<WcdmaProtocolReport>(msg => msg.IsMessage(MessageIdentity.WcdmaProtocolReport), OnWcdmaProtocolReport),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        /// <summary>
        /// Gives subclasses the state the handlers have built up since the last OnOutOfContext.
        /// </summary>
        protected HspaInformation HspaInformation
        {
            get
            {
                return hspaInformation;
            }
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            // The handlers write into this field with no null check, so it must be assigned here
            // before any message is handled. A fresh instance puts MAC-renbebex, 64QAM and both
            // categories back to their defaults together.
            hspaInformation = new HspaInformation();
        }

        /// <summary>
        /// A bearer setup carries both flags, so both are overwritten from this message.
        /// </summary>
        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            // A message that fails to decode is ignored: no fields change and CreateIfChanged is
            // not called.
            if (msg.TryDecodeMessage())
            {
                hspaInformation.IsMacRenbebexActive = ExtendsRrcRadioBearerSetup.GetMacRenbebexEnabled(msg);
                hspaInformation.Is64QamConfigured = ExtendsRrcRadioBearerSetup.Get64QamConfigured(msg);
                // This call comes after both fields are set, so one call covers a change to either
                // flag, stamped with this message's UTC time.
                this.CreateIfChanged(msg.UtcTime, hspaInformation);
            }
        }

        /// <summary>
        /// Overwrites both flags in the same way as a bearer setup.
        /// </summary>
        private void OnCellUpdateConfirm(CellUpdateConfirm msg)
        {
            if (msg.TryDecodeMessage())
            {
                hspaInformation.IsMacRenbebexActive = ExtendsRrcCellUpdateConfirm.GetMacRenbebexEnabled(msg);
                hspaInformation.Is64QamConfigured = ExtendsRrcCellUpdateConfirm.Get64QamConfigured(msg);
                this.CreateIfChanged(msg.UtcTime, hspaInformation);
            }
        }

        private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // This message sets only 64QAM, so MAC-renbebex keeps the value from the last message
                // that set it.
                hspaInformation.Is64QamConfigured = ExtendsRrcPhysicalChannelReconfiguration.Get64QamConfigured(msg);
                this.CreateIfChanged(msg.UtcTime, hspaInformation);
            }
        }

        /// <summary>
        /// Both flags come from this message, so the new values replace any left by an earlier
        /// setup or cell update.
        /// </summary>
        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                hspaInformation.IsMacRenbebexActive = ExtendsRrcRadioBearerReconfiguration.GetMacRenbebexEnabled(msg);
                hspaInformation.Is64QamConfigured = ExtendsRrcRadioBearerReconfiguration.Get64QamConfigured(msg);
                this.CreateIfChanged(msg.UtcTime, hspaInformation);
            }
        }

        /// <summary>
        /// Overwrites both flags in the same way as the other full reconfiguration messages.
        /// </summary>
        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                hspaInformation.IsMacRenbebexActive = ExtendsRrcTransportChannelReconfiguration.GetMacRenbebexEnabled(msg);
                hspaInformation.Is64QamConfigured = ExtendsRrcTransportChannelReconfiguration.Get64QamConfigured(msg);
                this.CreateIfChanged(msg.UtcTime, hspaInformation);
            }
        }

        private void OnRadioBearerRelease(RadioBearerRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Release sets only MAC-renbebex, so 64QAM keeps its earlier value.
                hspaInformation.IsMacRenbebexActive = ExtendsRrcRadioBearerRelease.GetMacRenbebexEnabled(msg);
                this.CreateIfChanged(msg.UtcTime, hspaInformation);
            }
        }

        private void OnRrcConnectionSetup(RrcConnectionSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Connection setup sets only MAC-renbebex, so 64QAM keeps its earlier value.
                hspaInformation.IsMacRenbebexActive = ExtendsRrcConnectionSetup.GetMacRenbebexEnabled(msg);
                this.CreateIfChanged(msg.UtcTime, hspaInformation);
            }
        }

        private void OnRrcConnectionSetupComplete(RrcConnectionSetupComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                bool updated = false;
                // A null result means the category is not in the message; the stored DschCategory
                // is then kept, not cleared.
                byte? dschCategory = ExtendsRrcConnectionSetupComplete.GetUeCategory(msg);
                if (dschCategory != null)
                {
                    hspaInformation.DschCategory = dschCategory;
                    updated = true;
                }
                // Handled apart from the first category; for example, a message with only the R7
                // value sets DschCategoryR7 and keeps the earlier DschCategory.
                byte? dschCategoryR7 = ExtendsRrcConnectionSetupComplete.GetUeCategoryR7(msg);
                if (dschCategoryR7 != null)
                {
                    hspaInformation.DschCategoryR7 = dschCategoryR7;
                    updated = true;
                }
                // CreateIfChanged is called only when at least one category was present; if both
                // are null, nothing is written.
                if (updated)
                {
                    this.CreateIfChanged(msg.UtcTime, hspaInformation);
                }
            }
        }

        private void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Each level of the optional chain is checked, so a report missing the status, its
                // TYPE1 part or the category is skipped and the state is left alone.
                if (msg.OptionaldecoderStatus != null && msg.OptionaldecoderStatus.OptionalTYPE1 != null && msg.OptionaldecoderStatus.OptionalTYPE1.OptionalueCategory != null)
                {
                    // This writes the same DschCategory field as connection setup complete, so
                    // whichever of the two messages comes later sets the value; DschCategoryR7 is
                    // not touched.
                    hspaInformation.DschCategory = msg.OptionaldecoderStatus.OptionalTYPE1.OptionalueCategory.value;
                    this.CreateIfChanged(msg.UtcTime, hspaInformation);
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only the element's time is used; this handler does not reset hspaInformation itself,
            // since that happens in OnOutOfContext.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
