/*
 * Derives the TDD intra-search threshold from RRC System Information Block 3 and marks it out of
 * context on equipment disconnect. Radio technology reports only refresh LatestRadioTechnology.
 * SIB3 messages may yield a new value through CreateIfChanged, and disconnects close the value. A
 * SIB3 that fails to decode or lacks any optional group produces nothing, so the earlier value
 * remains in force.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement;
    using NORRIRA.Notification;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock3)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class TdscdmaServingSIntrasearchThresholdComposer : NORRIRA.InformationElement.TdscdmaServingSIntrasearchThresholdComposer
    {
        /// <summary>
        /// Updated on each radio technology report; it becomes Unknown when the report is null or
        /// out of context.
        /// </summary>
        protected NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology { get; set; }

        /// <summary>
        /// Each Receive call filters by identity before invoking its handler, so this composer only
        /// sees its three declared dependencies.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnology),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock3>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock3), this.OnRrcSystemInformationBlock3),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect)
                );
            }
        }

        /// <summary>
        /// Overridable disconnect handling; the default ends the value at the disconnect time.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        protected void OnRadioTechnology(NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology> technology)
        {
            this.LatestRadioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(technology) ? technology.Value : NORRIRA.IdentityRepository.RadioTechnology.Unknown;
        }

        private void OnRrcSystemInformationBlock3(RrcSystemInformationBlock3 msg)
        {
            // A failed decode or empty contents returns at once, with no value created and no
            // out-of-context mark.
            if (!msg.TryDecodeMessage() || msg.contents == null)
            {
                return;
            }

            // When cellSelectReselectInfo is absent the method ends without creating a value or
            // going out of context.
            if (msg.contents.cellSelectReselectInfo != null)
            {
                if (msg.contents.cellSelectReselectInfo.Optionaltdd == null)
                {
                    return;
                }

                // A missing intra-search group, like a missing TDD branch above, leaves the last
                // value untouched.
                if (msg.contents.cellSelectReselectInfo.Optionaltdd.Optionals_Intrasearch == null)
                {
                    return;
                }

                // This uses the same doubling as the inter-search threshold, so S_SearchRXLEV 3
                // gives 7. No cast is applied to the result.
                base.CreateIfChanged(msg.UtcTime, msg.contents.cellSelectReselectInfo.Optionaltdd.Optionals_Intrasearch.S_SearchRXLEV * 2 + 1);
            }
        }
    }
}
