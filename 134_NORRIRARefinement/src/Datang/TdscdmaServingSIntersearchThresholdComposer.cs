/*
 * Publishes the serving-cell Sintersearch value from Datang serving-and-neighbour parameters,
 * gated by a UARFCN check. A decoded message and an in-context check are stored in fields, and
 * each handler calls CreateIfReady. CreateIfReady acts once both are present, in either order. It
 * then publishes the value or marks it out of context, and clears both fields so that every result
 * needs a new pair.
 */
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
    [ComposerDependency(MessageIdentity.DatangServingAndNeighborParameters)]
    [ComposerProducerIdentity(ProducerIdentity.DatangDecoder)]
    public class TdscdmaServingSIntersearchThresholdComposer : Shared.TdscdmaServingSIntersearchThresholdComposer
    {
        /// <summary>
        /// Casting the check element's integer gives VALID for 0 and INVALID for 1; other integers
        /// match neither.
        /// </summary>
        private enum UarfcnValidity
        {
            VALID,
            INVALID
        }

        /// <summary>
        /// Null until an in-context check arrives, and reset after each pairing.
        /// </summary>
        private UarfcnValidity? uarfcnValidity;
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters;

        /// <summary>
        /// Combines the base task with receivers for the parameters message and the UARFCN check.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,

                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(msg => msg.IsMessage(MessageIdentity.DatangServingAndNeighborParameters), this.OnDatangServingAndNeighborParametersMessage),

                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(ie => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck), this.OnInternalUarfcnCheck)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingSIntersearchThresholdComposer();
        }

        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            // A message that fails to decode is dropped, and any stored check keeps waiting.
            if (msg.TryDecodeMessage())
            {
                this.datangServingAndNeighborParameters = msg;
                this.CreateIfReady();
            }
        }

        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            // Out-of-context checks are ignored; a new in-context one replaces an unconsumed
            // earlier one.
            if (ie.InContext)
            {
                this.uarfcnValidity = (UarfcnValidity)((InformationElement<InternalUarfcnCheck, int>)ie).Value;
                this.CreateIfReady();
            }
        }

        private void CreateIfReady()
        {
            if (this.datangServingAndNeighborParameters != null && this.uarfcnValidity.HasValue)
            {
                // Only a VALID check proceeds; INVALID or an unmapped integer publishes nothing
                // but still clears both fields.
                if (uarfcnValidity.GetValueOrDefault() == UarfcnValidity.VALID && this.uarfcnValidity.HasValue)
                {
                    var msg = this.datangServingAndNeighborParameters;
                    // If the parameters or the Sintersearch part are absent, nothing is published,
                    // not even an out-of-context marker.
                    if (msg.parameters != null)
                    {
                        if (msg.parameters.OptionalScell_SinterSearch != null)
                        {
                            // The value 0xFF is reported as out of context rather than published.
                            if (msg.parameters.OptionalScell_SinterSearch.SinterSearch != 0xFF)
                            {
                                base.CreateIfChanged(msg.UtcTime, msg.parameters.OptionalScell_SinterSearch.SinterSearch);
                            }
                            else
                            {
                                base.CreateOutOfContext(msg.UtcTime);
                            }
                        }
                    }
                }
                // Both fields are cleared whatever the outcome, so a message is never reused with
                // a later check.
                this.uarfcnValidity = null;
                this.datangServingAndNeighborParameters = null;
            }
        }
    }
}
