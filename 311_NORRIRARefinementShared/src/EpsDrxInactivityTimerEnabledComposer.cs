/*
 * Turns the EpsDrxInactivityTimer element into an enabled flag for subclasses. Each incoming timer
 * element passes its own InContext to CreateIfChanged, so an in-context timer gives true and an
 * out-of-context one gives false. A radio technology that is not in context, or is not FDD_LTE,
 * makes the flag out of context. Subclasses get both receive branches through SharedComposerTask.
 */
#region Using Directives

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

#endregion

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EpsDrxInactivityTimer)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsDrxInactivityTimerEnabledComposer : NORRIRA.InformationElement.EpsDrxInactivityTimerEnabledComposer
    {
        #region Activation

        /// <summary>
        /// Builds a new Choice on every read. Its two branches mirror the two dependency attributes
        /// on the class.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                ComposerTaskBuilder.Receive<EpsDrxInactivityTimer>(ie => ie.IsInformationElement(InformationElementIdentity.EpsDrxInactivityTimer), OnEpsDrxInactivityTimer)
                );
            }
        }

        #endregion

        #region Events

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (ie.InContext && ie.Value == NORRIRA.IdentityRepository.RadioTechnology.FDD_LTE)
            {
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsDrxInactivityTimer(EpsDrxInactivityTimer ie)
        {
            CreateIfChanged(ie.UtcTime, ie.InContext);
        }

        #endregion
    }
}
