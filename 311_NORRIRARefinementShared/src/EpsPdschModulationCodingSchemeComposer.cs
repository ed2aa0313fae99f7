/*
 * Gives PDSCH modulation and coding scheme composers shared receivers for RRC state, radio
 * technology and equipment disconnect elements. Each of these can mark the single scheme value out
 * of context. Subclasses merge BaseComposerTask into their own task. Every RRC state element is
 * stored in LatestEpsRrcState for subclass use.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Base for modulation and coding scheme composers. The single value is marked out of context
    /// on disconnect, a technology other than Lte, or an RRC state that is out of context or
    /// not connected mode.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsPdschModulationCodingSchemeComposer : NORRIRA.InformationElement.EpsPdschModulationCodingSchemeComposer
    {
        /// <summary>
        /// Latest RRC state element, stored even when it led to a reset; null before the first one.
        /// </summary>
        private EpsRrcState _latestEpsRrcState;

        protected EpsPdschModulationCodingSchemeComposer()
        {
        }

        /// <summary>
        /// Rebuilt on every read. The order of receivers in the choice differs from the block error
        /// rate base, but each receiver matches a different identity.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState),
                                                  ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                                                  ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Subclasses can read it; only OnEpsRrcState assigns it.
        /// </summary>
        protected EpsRrcState LatestEpsRrcState
        {
            get { return _latestEpsRrcState; }
            private set { _latestEpsRrcState = value; }
        }

        /// <summary>
        /// Any disconnect marks the value out of context.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Only an in-context Lte technology leaves the value alone. Null, out of context or any
        /// other technology clears it.
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value != IdentityRepository.RadioTechnology.Lte)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// The RRC state is judged by InContext, then by value. An in-context state other than
        /// ConnectedMode also clears the value.
        /// </summary>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (!ie.InContext)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                if (ie.Value != EpsRrcStateValue.ConnectedMode)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            // Assigned after the check, whatever the outcome.
            LatestEpsRrcState = ie;
        }
    }
}
