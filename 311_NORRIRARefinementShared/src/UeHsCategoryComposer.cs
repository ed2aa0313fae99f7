/*
 * Reports the UE's HS-DSCH physical layer category, read from the v590 radio access capability
 * extension of an RRC Connection Setup Complete message, and marks the value out of context when
 * equipment disconnects. BaseComposerTask sends each of the two input kinds to its own handler.
 * The handlers keep no state of their own and rely on the base composer's CreateIfChanged and
 * CreateOutOfContext.
 */
namespace NORRIRA.Refinement.Shared
{
    using IdentityRepository;
    using Refinement.Composer;

    /// <summary>
    /// Composer for Ue Hs Category
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IdentityRepository.MessageIdentity.RrcConnectionSetupComplete)]
    public abstract class UeHsCategoryComposer : NORRIRA.InformationElement.UeHsCategoryComposer
    {
        /// <summary>
        /// Gets Base ComposerTask
        /// </summary>
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                // Choice combines the two receivers, each selecting its input by identity: an
                // EquipmentDisconnect information element or an RrcConnectionSetupComplete
                // message.
                return Refinement.Composer.ComposerTaskBuilder.Choice(
                        Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            this.OnEquipmentDisconnect),
                        Refinement.Composer.ComposerTaskBuilder.Receive<Decoder.Messages.L3.RrcConnectionSetupComplete>(
                            msg => msg.IsMessage(MessageIdentity.RrcConnectionSetupComplete),
                            this.OnRrcConnectionSetupCompleteMessage));
            }
        }

        /// <summary>
        /// Event handler regarding equipment disconnect
        /// </summary>
        /// <param name="ie">Equipment Disconnect UXIE</param>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // A disconnect marks the category as out of context at the element's UTC time,
            // whatever category was last reported.
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Event for RrcConnectionSetupComplete message
        /// </summary>
        /// <param name="msg">RrcConnectionSetupComplete message</param>
        private void OnRrcConnectionSetupCompleteMessage(Decoder.Messages.L3.RrcConnectionSetupComplete msg)
        {
            // A message that fails to decode is ignored and leaves the last category in place.
            if (msg.TryDecodeMessage())
            {
                // Each optional link from the v370 extensions down to the supported_2supported
                // physical channel capability is null-checked in order, and the && chain stops at
                // the first null. A message whose UE sends no v590 extension therefore produces no
                // category value.
                if (msg.Optionalv370NonCriticalExtensions != null
                    && msg.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions != null
                    && msg.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions != null
                    && msg.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null
                    && msg.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions != null
                    && msg.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null
                    && msg.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null
                    && msg.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.rrcConnectionSetupComplete_v590ext.Optionalue_RadioAccessCapability_v590ext != null
                    && msg.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.rrcConnectionSetupComplete_v590ext.Optionalue_RadioAccessCapability_v590ext.physicalChannelCapability.Optionalsupported_2supported != null)
                {
                    // The category is the HSDSCH_physical_layer_category integer, taken as is
                    // without any mapping.
                    int categoryValue = msg.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.rrcConnectionSetupComplete_v590ext.Optionalue_RadioAccessCapability_v590ext.physicalChannelCapability.Optionalsupported_2supported.HSDSCH_physical_layer_category;
                    // The category is passed along with the message's UTC time. For example, a
                    // message carrying category 8 hands 8 to CreateIfChanged.
                    this.CreateIfChanged(msg.UtcTime, categoryValue);
                }
            }
        }
    }
}
