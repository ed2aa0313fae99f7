/*
 * Turns a stream of EpsTddUlDlConfiguration elements into change events. Each in-context value is
 * compared with the last remembered one, and a change info holding the old and new value is
 * created when they differ. Out-of-context elements clear that memory, so comparisons only span an
 * unbroken in-context run.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared {
    [ComposerProducerIdentity(ProducerIdentity.System)]
    [ComposerDependency(InformationElementIdentity.EpsTddUlDlConfiguration)]
    public sealed class EpsTddUlDlConfigurationChangedComposer : NORRIRA.InformationElement.EpsTddUlDlConfigurationChangedComposer {
        /// <summary>
        /// Last in-context value seen; -1 marks that no value is known yet.
        /// </summary>
        private int lastFrameStructure;

        public EpsTddUlDlConfigurationChangedComposer() {
            lastFrameStructure = -1;
        }

        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EpsTddUlDlConfiguration>(ie => ie.IsInformationElement(InformationElementIdentity.EpsTddUlDlConfiguration), this.OnEpsTddUlDlConfiguration));
        }

        protected override IComposer OnCreateDefault() {
            return new EpsTddUlDlConfigurationChangedComposer();
        }

        private void OnEpsTddUlDlConfiguration(EpsTddUlDlConfiguration ie) {
            if (ie.InContext) {
                // Example: in-context values 1, 1, 2 give one event (1 to 2), because the first 1
                // is only stored and the second matches it.
                if (ie.Value != this.lastFrameStructure) {
                    if(this.lastFrameStructure != -1) {
                        this.Create(ie.UtcTime, new EpsTddUlDlConfigurationChangedInfo(this.lastFrameStructure, ie.Value));
                    }
                    this.lastFrameStructure = ie.Value;
                }
            }
            else {
                lastFrameStructure = -1;
            }
        }
    }
}
