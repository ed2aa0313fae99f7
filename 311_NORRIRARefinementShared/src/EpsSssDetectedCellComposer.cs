/*
 * Builds the shared input handling for an EPS SSS detected-cell composer. The task watches
 * equipment disconnects and radio technology reports, and marks the feature out of context
 * whenever the device leaves an LTE setting. Both handlers only call the inherited
 * CreateOutOfContext at the input's UTC time; neither produces a value itself.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// EpsSssDetectedCellComposer.
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnectInformationElement)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnologyInformationElement)]
    public abstract class EpsSssDetectedCellComposer : NORRIRA.InformationElement.EpsSssDetectedCellComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Each Receive pairs an identity test with a typed handler, so an input reaches
                // only the handler whose identity it matches.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnectInformationElement),
                        (EquipmentDisconnect ie) => OnEquipmentDisconnect(ie)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnologyInformationElement),
                        (RadioTechnology ie) => OnRadioTechnology(ie)));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only an in-context LTE report is left alone. Any other technology, or an LTE report
            // that is out of context, ends the feature.
            if (ie.InContext && ie.Value == IdentityRepository.RadioTechnology.Lte)
            {
                // Valid
                return;
            }
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
