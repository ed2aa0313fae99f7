/*
 * Keeps the latest instantaneous EVDO PER element for derived long-term PER composers. An element
 * that is null or out of context triggers an out-of-context result first. Every element is then
 * stored, whatever its state, and exposed through LatestEvdoPerInst.
 */
namespace NORRIRA.Refinement.Shared
{
    using Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using NORRIRA.InformationElement;

    using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

    /// <summary>
    /// Shared Refinement logic for the <see cref="global::NORRIRA.InformationElement.EvdoPERLongComposer"/>.
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.EvdoPERInst)]
    public abstract class EvdoPERLongComposer : global::NORRIRA.InformationElement.EvdoPERLongComposer
    {
        private EvdoPERInst latestEvdoPerInst;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // There is only one receiver, so derived tasks that need more inputs must combine
                // this with their own receivers.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EvdoPERInst>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoPERInst),
                        this.OnEvdoPerInst));
            }
        }

        protected EvdoPERInst LatestEvdoPerInst
        {
            get
            {
                EvdoPERInst result = this.latestEvdoPerInst;
                return result;
            }

            private set
            {
                this.latestEvdoPerInst = value;
            }
        }

        /// <summary>
        /// Virtual so a derived composer can add processing; an override that does not call this
        /// one leaves LatestEvdoPerInst unchanged.
        /// </summary>
        protected virtual void OnEvdoPerInst(EvdoPERInst ie)
        {
            if (!global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            // Runs after an out-of-context result too, so the stored element may itself be out of
            // context.
            this.LatestEvdoPerInst = ie;
        }
    }
}
