/*
 * Reports the TD-SCDMA serving cell identity from Datang serving and neighbor parameters, layered
 * over the inherited shared task. A parameters message is held until an in-context UARFCN check
 * arrives. If the check is VALID, the cell identifier, when present, becomes the new identity. A
 * Datang RAT indication with a non-zero RAT marks the value out of context. Both held fields are
 * cleared after every pairing attempt.
 */
namespace NORRIRA.Refinement.Datang
{
    using Domain.Refinement;

    using IdentityRepository;

    using Business;
    using Composer;
    using DataModel;
    using Decoder.Messages.Datang;
    using Shared;
    using NORRIRA.InformationElement;
    using Decoder.Framework.MessageIdentification;

    [ComposerDependency(MessageIdentity.DatangServingAndNeighborParameters)]
    [ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaServingCellIdentityComposer : Shared.TdscdmaServingCellIdentityComposer
    {
        /// <summary>
        /// Member order matters because the check's raw value is cast directly, so 0 is VALID and
        /// anything else is not.
        /// </summary>
        private enum UarfcnValidity
        {
            VALID,
            INVALID
        }

        private UarfcnValidity? uarfcnValidity = null;
        /// <summary>
        /// Holds the most recent decoded parameters message until a verdict arrives; a newer
        /// message overwrites it.
        /// </summary>
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters = null;

        public TdscdmaServingCellIdentityComposer() { }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(SharedComposerTask,
                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(msg => msg.IsMessage(MessageIdentity.DatangServingAndNeighborParameters),
                    OnDatangServingAndNeighborParametersMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                    OnDatangRatIndicateMessage),
                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(ie => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck),
                    OnInternalUarfcnCheck));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingCellIdentityComposer();
        }

        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            this.datangServingAndNeighborParameters = msg;
            CreateIfReady();
        }

        /// <summary>
        /// A non-zero RAT field in the indication calls CreateOutOfContext; zero, an absent block
        /// or a failed decode are ignored.
        /// </summary>
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (!msg.TryDecodeMessage() || msg.parameters.OptionalRatIndicate == null || msg.parameters.OptionalRatIndicate.Rat == 0)
                return;

            CreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// Only in-context checks set the verdict; others leave any held parameters waiting.
        /// </summary>
        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            if (!ie.InContext)
                return;

            uarfcnValidity = (UarfcnValidity)ie.Value;
            CreateIfReady();
        }

        /// <summary>
        /// Evaluates once both the held message and the verdict exist, in either arrival order, and
        /// then clears both so each message is consumed at most once.
        /// </summary>
        private void CreateIfReady()
        {
            if (this.datangServingAndNeighborParameters == null)
                return;

            if (!uarfcnValidity.HasValue)
                return;

            if (uarfcnValidity.Value == UarfcnValidity.VALID)
            {
                var datangServingAndNeighborParameters = this.datangServingAndNeighborParameters;
                // The optional cell identifier may be missing even on a VALID verdict; then
                // nothing is emitted, but the state is still reset below.
                if (datangServingAndNeighborParameters.parameters.OptionalScell_CellIdentifier != null)
                    CreateIfChanged(datangServingAndNeighborParameters.UtcTime,
                        new RrcCellIdentity((int)datangServingAndNeighborParameters.parameters.OptionalScell_CellIdentifier.CellId));
            }
            // Reached for VALID and non-VALID verdicts alike, so an invalid check discards the
            // held parameters message.
            this.uarfcnValidity = null;
            this.datangServingAndNeighborParameters = null;
        }
    }
}
