/*
 * Keeps the most recent scanned EARFCN element for derived classes, and when that element is out
 * of context, publishes the receive-antenna output as out of context at the element's time.
 * BaseComposerTask listens only for the scanned EARFCN element, and subclasses are expected to
 * combine it with their own tasks.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Shared EpsMimoScannedNoOfReceiveAntennasComposer for LTE 
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsScannedEarfcn)]
    public abstract class EpsMimoScannedNoOfReceiveAntennasComposer : global::NORRIRA.InformationElement.EpsMimoScannedNoOfReceiveAntennasComposer
    {
        /// <summary>
        /// Base composer task for this composer.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsScannedEarfcn>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsScannedEarfcn),
                        OnEpsScannedEarfcn));
            }
        }

        /// <summary>
        /// EpsScannedEarfcn that is interpreted as the latest (current) one.
        /// </summary>
        protected EpsScannedEarfcn CurrentEpsScannedEarfcn { get; private set; }

        private void OnEpsScannedEarfcn(EpsScannedEarfcn ie)
        {
            // The element is stored before the context check, so derived classes also see an
            // out-of-context element as the current one.
            CurrentEpsScannedEarfcn = ie;

            if (!ie.InContext)
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
        }
    }
}
