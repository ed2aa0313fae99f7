/*
 * Reports the serving cell primary UARFCN from Datang serving and neighbour parameter messages,
 * gated by an internal UARFCN check, and also marks it out of context on RAT indications. A
 * decoded parameter message and an in-context check result are each held until both are present.
 * The second one to arrive triggers CreateIfReady, which reports the value or marks it out of
 * context and then clears both fields. RAT indications act immediately and leave the held state
 * alone, so a pending pair can still complete afterwards.
 */
namespace NORRIRA.Refinement.Datang
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(MessageIdentity.Datang_RatIndicate)]
    [ComposerDependency(MessageIdentity.Datang_ServingAndNeighborParameters)]
    [ComposerDependency(InformationElementIdentity.INTERNAL_UarfcnCheck)]
    [ComposerProducerIdentity(ProducerIdentity.Datang_ANDRIOD_D_P3)]
    public class TdscdmaServingPrimaryUarfcnComposer : Shared.TdscdmaServingPrimaryUarfcnComposer
    {
        private enum UarfcnValidity
        {
            VALID,
            INVALID
        }
        
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters;
        /// <summary>
        /// Null means no in-context check is waiting. A check value of 0 casts to VALID and 1 casts
        /// to INVALID.
        /// </summary>
        private UarfcnValidity? uarfcnValidity;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(
                    msg => msg.IsMessage(MessageIdentity.Datang_ServingAndNeighborParameters),
                    this.OnDatangServingAndNeighborParametersMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    msg => msg.IsMessage(MessageIdentity.Datang_RatIndicate),
                    this.OnDatangRatIndicate),
                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(
                    ie => ie.IsInformationElement(InformationElementIdentity.INTERNAL_UarfcnCheck),
                    this.OnInternalUarfcnCheck));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingPrimaryUarfcnComposer();
        }

        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.datangServingAndNeighborParameters = msg;

                this.CreateIfReady();
            }
        }

        private void OnDatangRatIndicate(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage() && msg.parameters.OptionalRatIndicate != null)
            {
                // Any nonzero RAT value marks the UARFCN out of context at once. A zero value, a
                // missing RatIndicate block or a failed decode changes nothing.
                if (msg.parameters.OptionalRatIndicate.Rat != 0)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            if (ie.InContext)
            {
                this.uarfcnValidity = (UarfcnValidity)ie.Value;
                this.CreateIfReady();
            }
        }

        private void CreateIfReady()
        {
            // Both inputs are required. If only one is present, it stays stored until its partner
            // arrives.
            if (this.datangServingAndNeighborParameters != null && this.uarfcnValidity.HasValue)
            {
                var msg = this.datangServingAndNeighborParameters;

                switch (this.uarfcnValidity)
                {
                    case UarfcnValidity.VALID:
                        if (msg.parameters.OptionalScell_Uarfcn != null)
                        {
                            // 65535 is not reported and marks the value out of context instead.
                            // Any other value, for example 500, is narrowed to short, wrapped in a
                            // Uarfcn and passed to CreateIfChanged.
                            if (msg.parameters.OptionalScell_Uarfcn.Uarfcn.Value != 65535)
                            {
                                var uarfcn = new Uarfcn((short)msg.parameters.OptionalScell_Uarfcn.Uarfcn.Value);
                                this.CreateIfChanged(msg.UtcTime, uarfcn);
                            }
                            else
                            {
                                this.CreateOutOfContext(msg.UtcTime);
                            }
                        }
                        break;

                    // An INVALID check suppresses output for this pair. A cast value outside both
                    // cases has the same effect.
                    case UarfcnValidity.INVALID:
                        break;
                }

                // Cleared on every path through the switch, so each report uses up exactly one
                // message and one check result.
                this.uarfcnValidity = null;
                this.datangServingAndNeighborParameters = null;
            }
        }
    }
}
