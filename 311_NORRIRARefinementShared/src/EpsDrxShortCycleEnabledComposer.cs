/*
 * Gives derived composers a shared task that reports whether short DRX is enabled, based on
 * whether the short cycle timer is in context. It also clears that flag when the radio technology
 * is out of context or not LTE. Derived classes use BaseComposerTask when building their own
 * activation task.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
    using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;
    
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EpsDrxShortCycleTimer)]
    public abstract class EpsDrxShortCycleEnabledComposer : NORRIRA.InformationElement.EpsDrxShortCycleEnabledComposer
    {
        /// <summary>
        /// Each read builds a new choice task over the two inputs.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                       ComposerTaskBuilder.Receive<RadioTechnology>(
                           ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                           this.OnRadioTechnology),
                       ComposerTaskBuilder.Receive<EpsDrxShortCycleTimer>(
                           ie => ie.IsInformationElement(InformationElementIdentity.EpsDrxShortCycleTimer),
                           this.OnEpsDrxShortCycleTimer));
            }
        }
        
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An out-of-context technology and any non-LTE technology both clear the flag;
            // in-context LTE leaves it as it is.
            if (!ie.InContext || ie.Value != RadioTechnologyValue.Lte)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
        
        private void OnEpsDrxShortCycleTimer(EpsDrxShortCycleTimer ie)
        {
            // The flag mirrors the timer's InContext state, so a timer that goes out of context
            // reports false rather than clearing this value.
            this.CreateIfChanged(ie.UtcTime, ie.InContext);
        }
    }
}
