/*
 * Marks the EPS channel quality indicator and both sub-band codeword values out of context
 * whenever the RRC state element is out of context or not connected, and keeps the latest such
 * element for derived composers.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Business;

    [ComposerDependency(InformationElementIdentity.EPSRRCState)]
    public abstract class EpsChannelQualityIndicatorComposer : NORRIRA.InformationElement.EpsChannelQualityIndicatorComposer
    {
        /// <summary>
        /// Holds every RRC state element received, including out-of-context ones; derived composers
        /// can read it, but only this class sets it.
        /// </summary>
        private EpsRrcState latestEpsRrcState;
        protected EpsRrcState LatestEpsRrcState
        {
            get =>
                latestEpsRrcState;

            private set
            {
                latestEpsRrcState = value;
            }
        }

        /// <summary>
        /// Receives only RRC state elements, so this base task reacts to nothing else.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EpsRrcState>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EPSRRCState),
                        OnEpsRrcState
                    );
            }
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (!ie.InContext || ie.Value != EpsRrcStateValue.Connected)
            {
                base.CreateEpsChannelQualityIndicatorOutOfContext(ie.UtcTime);
                base.CreateEpsChannelQualityIndicatorSubBandCodeword0OutOfContext(ie.UtcTime);
                base.CreateEpsChannelQualityIndicatorSubBandCodeword1OutOfContext(ie.UtcTime);
            }

            // Stored after the check, whatever its value or context.
            LatestEpsRrcState = ie;
        }
    }
}
