using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The value becomes out of context when the device leaves LTE or the RRC state is anything but
    /// idle.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsUePucchTransmitPowerComposer : NORRIRA.InformationElement.EpsUePucchTransmitPowerComposer
    {
        /// <summary>
        /// Gets the base LTE (RRC IDLE, EMM DEREGISTERED) specific composer task
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // A new task is built on each read of this property.
                return ComposerTaskBuilder.Choice
                    (
                          ComposerTaskBuilder.Receive<RadioTechnology>
                          (
                              ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                              OnRadioTechnologyChange
                          ),
                          ComposerTaskBuilder.Receive<EpsRrcState>
                          (
                              ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                              OnEpsRrcState
                          )
                    );
            }
        }

        /// <summary>
        /// Gets the LatestEpsRrcState
        /// </summary>
        protected EpsRrcState LatestEpsRrcState { get; private set; }

        /// <summary>
        /// When RadioTechnology changes, creates an out-of-context value unless the technology is LTE.
        /// </summary>
        /// <param name="ie">a RadioTechnology instance</param>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // A null or out-of-context technology counts as not LTE. Returning to LTE creates
            // nothing here.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) || ie.Value != IdentityRepository.RadioTechnology.Lte)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// When EpsRrcState changes, creates an out-of-context value unless the state is idle, and stores the state.
        /// </summary>
        /// <param name="ie">a EpsRrcState instance</param>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // An out-of-context state counts as not idle.
            if (!ie.InContext || ie.Value != EpsRrcStateValue.Idle)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            // Stored for every state after CreateOutOfContext runs, so LatestEpsRrcState still
            // holds the previous state during that call.
            LatestEpsRrcState = ie;
        }
    }
}
