/*
 * Reports the serving cell DRX coefficient from Datang serving and neighbour parameter messages,
 * gated by an internal UARFCN check. A decoded message and an in-context check result are each
 * held in their own field until both are present. Whichever arrives second triggers CreateIfReady,
 * which reports the value or marks it out of context and then clears both fields, so every report
 * needs a fresh pair. A newer message or check that arrives before its partner replaces the one
 * already held.
 */
namespace NORRIRA.Refinement.Datang
{
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(MessageIdentity.Datang_ServingAndNeighborParameters)]
    [ComposerDependency(InformationElementIdentity.INTERNAL_UarfcnCheck)]
    [ComposerProducerIdentity(ProducerIdentity.Datang_ANDRIOD_D_P3)]
    public class TdscdmaServingDtxComposer : Shared.TdscdmaServingDtxComposer
    {
        /// <summary>
        /// Set by casting the check's integer value directly: 0 becomes VALID and 1 becomes
        /// INVALID.
        /// </summary>
        private enum UarfcnValidity
        {
            VALID,
            INVALID
        }
        
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters;
        /// <summary>
        /// Nullable so that "no result yet" is kept apart from VALID, which is the enum's zero
        /// value.
        /// </summary>
        private UarfcnValidity? uarfcnValidity;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(
                    msg => msg.IsMessage(MessageIdentity.Datang_ServingAndNeighborParameters),
                    this.OnDatangServingAndNeighborParametersMessage),
                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(
                    ie => ie.IsInformationElement(InformationElementIdentity.INTERNAL_UarfcnCheck),
                    this.OnInternalUarfcnCheck));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingDtxComposer();
        }

        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.datangServingAndNeighborParameters = msg;
                this.CreateIfReady();
            }
        }

        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            // A check result that is not in context is ignored and leaves any held result
            // untouched.
            if (ie.InContext)
            {
                this.uarfcnValidity = (UarfcnValidity)ie.Value;
                this.CreateIfReady();
            }
        }

        private void CreateIfReady()
        {
            if (this.datangServingAndNeighborParameters != null)
            {
                if (this.uarfcnValidity.HasValue)
                {
                    var msg = this.datangServingAndNeighborParameters;

                    // A cast value other than 0 or 1 matches neither case, so nothing is emitted,
                    // but both fields are still cleared below.
                    switch (this.uarfcnValidity)
                    {
                        case UarfcnValidity.VALID:
                            if (msg.parameters != null)
                            {
                                if (msg.parameters.OptionalScell_DrxCoefficient != null)
                                {
                                    // 255 is never reported and marks the value out of context
                                    // instead. Any other coefficient, for example 3, goes to
                                    // CreateIfChanged as the integer 3.
                                    if (msg.parameters.OptionalScell_DrxCoefficient.DrxCoefficient != 255)
                                    {
                                        this.CreateIfChanged(msg.UtcTime, (int)msg.parameters.OptionalScell_DrxCoefficient.DrxCoefficient);
                                    }
                                    else
                                    {
                                        this.CreateOutOfContext(msg.UtcTime);
                                    }
                                }
                            }
                            break;

                        // An INVALID check suppresses output for this pair, yet the pair is still
                        // consumed.
                        case UarfcnValidity.INVALID:
                            break;
                    }

                    this.uarfcnValidity = null;
                    this.datangServingAndNeighborParameters = null;
                }
            }
        }
    }
}
