/*
 * Emits an out-of-context marker for the serving PCCPCH SIR output whenever the device disconnects
 * or reports a radio technology that rules out TD-SCDMA. BaseComposerTask routes each incoming
 * element to one of two handlers, and neither handler ever creates a measured value. Derived
 * composers combine this task with their own value-producing tasks.
 */
namespace NORRIRA.Refinement.Shared
{
    [Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [Composer.ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnologyTdScdma)]
    public abstract class TdscdmaServingPccPchSirComposer : NORRIRA.InformationElement.TdscdmaServingPccPchSirComposer
    {
        /// <summary>
        /// Choice routes each incoming element to whichever handler's filter matches, so a radio
        /// technology element and a disconnect element are handled independently of each other.
        /// </summary>
        protected Composer.IComposerTask BaseComposerTask => Composer.ComposerTaskBuilder.Choice(
            Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnologyTdScdma), OnRadioTechnology),
            Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
        );

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // An element that fails the IsNotNullAndInContext check invalidates the output
            // straight away, and the value check below is skipped.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
            // A TD-SCDMA radio technology produces nothing here, so the last value set by a
            // derived composer stays current until some other technology or a disconnect is
            // reported.
            if (ie.Value != IdentityRepository.RadioTechnology.TdScdma)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// A disconnect always invalidates the output, whatever technology was last reported.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
