/*
 * Turns RRC System Information Block 3 messages into values for the base composer, and marks the
 * value out of context when the equipment disconnects. BaseComposerTask routes each item by its
 * identity to one of three handlers. The radio technology handler only records state, the SIB3
 * handler extracts and scales the TDD minimum level, and the disconnect handler closes the value.
 * Malformed or incomplete messages are dropped without touching the last created value.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement;
    using NORRIRA.Domain.Refinement;

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock3)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaServingQrxLevelMinimumComposer : NORRIRA.InformationElement.TdscdmaServingQrxLevelMinimumComposer
    {
        /// <summary>
        /// Holds the last radio technology seen, falling back to Unknown whenever the latest report
        /// is null or out of context.
        /// </summary>
        protected NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology { get; set; }

        /// <summary>
        /// Each receiver pairs an identity test with its handler, so only items of the three
        /// declared dependencies reach this composer.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),   this.OnRadioTechnology),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock3>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock3), this.OnRrcSystemInformationBlock3),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect)
                );
            }
        }

        protected void OnRadioTechnology(NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology> technology)
        {
            this.LatestRadioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(technology) ? technology.Value : NORRIRA.IdentityRepository.RadioTechnology.Unknown;
        }

        private void OnRrcSystemInformationBlock3(RrcSystemInformationBlock3 msg)
        {
            // A message that fails to decode, or decodes with no contents, is ignored, and any
            // earlier value stays in place.
            if (!msg.TryDecodeMessage() || msg.contents == null)
            {
                return;
            }

            // All three optional levels must be present; a cell without the TDD branch or its
            // q_RxlevMin produces nothing.
            if (msg.contents.cellSelectReselectInfo == null || msg.contents.cellSelectReselectInfo.Optionaltdd == null || msg.contents.cellSelectReselectInfo.Optionaltdd.q_RxlevMin == null)
            {
                return;
            }

            // The raw field is doubled and one is added, so -58 gives -115, and the result is
            // narrowed to sbyte.
            base.CreateIfChanged(msg.UtcTime, (sbyte)(msg.contents.cellSelectReselectInfo.Optionaltdd.q_RxlevMin.Q_RxlevMin * 2 + 1));
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect ends the current value at the disconnect time.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
