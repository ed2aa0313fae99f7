/*
 * Publishes the serving-cell Sintrasearch value from Datang serving-and-neighbour parameters when
 * a UARFCN check marks the carrier as valid. Each decoded message and each in-context check is
 * stored in a field and then triggers CreateIfReady. CreateIfReady waits until both fields are
 * filled, in either order. It then publishes the value or marks it out of context, and resets both
 * fields so that the next result needs a fresh pair.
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
    [ComposerDependency(MessageIdentity.DatangServingAndNeighborParameters)]
    [ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
    [ComposerProducerIdentity(ProducerIdentity.DatangDecoder)]
    public class TdscdmaServingSIntrasearchThresholdComposer : Shared.TdscdmaServingSIntrasearchThresholdComposer
    {
        /// <summary>
        /// Casting the check element's integer gives VALID for 0 and INVALID for 1; any other
        /// integer matches neither member.
        /// </summary>
        private enum UarfcnValidity
        {
            VALID,
            INVALID
        }

        /// <summary>
        /// Null means no unconsumed check; it is reset after every pairing.
        /// </summary>
        private UarfcnValidity? uarfcnValidity;
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters;

        public TdscdmaServingSIntrasearchThresholdComposer()
        {
        }

        /// <summary>
        /// Runs the base task together with receivers for the parameters message and the UARFCN
        /// check.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,

                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(msg => msg.IsMessage(MessageIdentity.DatangServingAndNeighborParameters), OnDatangServingAndNeighborParametersMessage),

                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(ie => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck), OnInternalUarfcnCheck));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingSIntrasearchThresholdComposer();
        }

        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            // Only a successfully decoded message is stored; otherwise the pending state stays as
            // it was.
            if (msg.TryDecodeMessage())
            {
                this.datangServingAndNeighborParameters = msg;
                this.CreateIfReady();
            }
        }

        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            // An out-of-context check is ignored; an in-context one overwrites any earlier
            // unconsumed check.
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
                // Anything other than VALID publishes nothing, but the fields are still reset
                // below.
                if (uarfcnValidity.GetValueOrDefault() == UarfcnValidity.VALID && this.uarfcnValidity.HasValue)
                {
                    var msg = this.datangServingAndNeighborParameters;

                    // Absent parameters or an absent Sintrasearch part publish nothing at all, not
                    // even an out-of-context marker.
                    if (msg.parameters != null)
                    {
                        if (msg.parameters.OptionalScell_SintraSearch != null)
                        {
                            // The value 0xFF is marked out of context instead of being published.
                            if (msg.parameters.OptionalScell_SintraSearch.SintraSearch != 0xFF)
                            {
                                base.CreateIfChanged(msg.UtcTime, msg.parameters.OptionalScell_SintraSearch.SintraSearch);
                            }
                            else
                            {
                                base.CreateOutOfContext(msg.UtcTime);
                            }
                        }
                    }
                }
                // Resetting both fields on every pairing stops a message or check from being
                // consumed twice.
                this.uarfcnValidity = null;
                this.datangServingAndNeighborParameters = null;
            }
        }
    }
}
