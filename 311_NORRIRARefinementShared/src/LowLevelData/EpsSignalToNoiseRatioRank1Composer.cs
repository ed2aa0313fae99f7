/*
 * Marks the rank 1 signal to noise ratio out of context when the serving cell identity arrives or
 * the radio technology leaves LTE. The shared task sends each of these two inputs to its handler.
 * Neither handler keeps any state.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    /// <summary>
    /// Composer of InformationElement <see cref="EpsSignalToNoiseRatioRank1"/>.
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    public abstract class EpsSignalToNoiseRatioRank1Composer : NORRIRA.InformationElement.EpsSignalToNoiseRatioRank1Composer
    {
        #region Methods (3)

        // Protected methods (2) 

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Choice picks the receive whose predicate matches the element's identity.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology));
            }
        }

        // Private methods (1) 

        private void OnEpsServingCellIdentity(NORRIRA.InformationElement.EpsServingCellIdentity ie)
        {
            // Every serving cell identity element, in context or not, ends the current value at
            // its time.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only an in-context element whose technology is not LTE acts. A null element, an
            // out-of-context element or an LTE value changes nothing.
            if (this.IsNotNullAndInContext(ie) && ie.Value != IdentityRepository.RadioTechnology.Lte)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        #endregion Methods
    }
}
