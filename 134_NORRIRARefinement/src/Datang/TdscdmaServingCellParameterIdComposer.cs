/*
 * Reports the TD-SCDMA serving cell parameter id from Datang serving and neighbor parameters on
 * top of the shared composer's base task. A decoded parameters message waits for an in-context
 * UARFCN check, and only a VALID verdict lets its cell parameter id through. A Datang RAT
 * indication with a non-zero RAT, and the id value 255, both lead to CreateOutOfContext instead of
 * a value. The held message and verdict are cleared after every evaluation.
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
    public class TdscdmaServingCellParameterIdComposer : Shared.TdscdmaServingCellParameterIdComposer
    {
        /// <summary>
        /// The check's raw value is cast to this enum, so member order fixes 0 as VALID and every
        /// other value as not VALID.
        /// </summary>
        private enum UarfcnValidity
        {
            VALID,
            INVALID
        }

        private UarfcnValidity? uarfcnValidity = null;
        /// <summary>
        /// Parameters message held until a UARFCN verdict arrives; replaced if another arrives
        /// first.
        /// </summary>
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters = null;

        public TdscdmaServingCellParameterIdComposer() { }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                 ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(msg => msg.IsMessage(MessageIdentity.DatangServingAndNeighborParameters),
                     OnDatangServingAndNeighborParametersMessage),
                 ComposerTaskBuilder.Receive<DatangRatIndicate>(msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                     OnDatangRatIndicateMessage),
                 ComposerTaskBuilder.Receive<InternalUarfcnCheck>(ie => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck),
                     OnInternalUarfcnCheck));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingCellParameterIdComposer();
        }

        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            this.datangServingAndNeighborParameters = msg;
            CreateIfReady();
        }

        /// <summary>
        /// Any decoded indication with a present, non-zero RAT field calls CreateOutOfContext at
        /// the message time.
        /// </summary>
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (!msg.TryDecodeMessage() || msg.parameters.OptionalRatIndicate == null || msg.parameters.OptionalRatIndicate.Rat == 0)
                return;

            CreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// Checks that are not in context are dropped without touching the held state.
        /// </summary>
        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            if (!ie.InContext)
                return;

            uarfcnValidity = (UarfcnValidity)ie.Value;
            CreateIfReady();
        }

        /// <summary>
        /// Completes the pairing whichever side arrives second, then clears both fields; for
        /// example, a VALID check followed by parameters carrying id 12 calls CreateIfChanged with
        /// 12.
        /// </summary>
        private void CreateIfReady()
        {
            if (this.datangServingAndNeighborParameters == null)
                return;

            if (!uarfcnValidity.HasValue)
                return;

            if (uarfcnValidity.Value == UarfcnValidity.VALID)
            {
                DatangServingAndNeighborParameters datangServingAndNeighborParameters = this.datangServingAndNeighborParameters;
                if (datangServingAndNeighborParameters.parameters.OptionalScell_CellParameterId != null)
                {
                    // The id is read as a byte, so it spans 0 to 255, with 255 handled separately
                    // below.
                    byte cellParameterId = datangServingAndNeighborParameters.parameters.OptionalScell_CellParameterId.CellParameterId.Value;
                    // The value 255 is not reported as an id; it calls CreateOutOfContext at the
                    // message time instead.
                    if (cellParameterId == 255)
                    {
                        CreateOutOfContext(datangServingAndNeighborParameters.UtcTime);
                    }
                    else
                    {
                        // Any other id goes through the change test, so a repeated identical id
                        // produces no new output.
                        CreateIfChanged(datangServingAndNeighborParameters.UtcTime, cellParameterId);
                    }
                }
            }
            // Reset runs for every verdict, so an INVALID check or a missing id block still
            // consumes the held message.
            this.uarfcnValidity = null;
            this.datangServingAndNeighborParameters = null;
        }
    }
}
