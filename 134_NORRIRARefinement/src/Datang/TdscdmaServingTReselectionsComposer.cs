/*
 * Publishes the serving-cell Treselections value from Datang serving-and-neighbour parameters,
 * gated by the UARFCN check. The two handlers store a decoded message or an in-context check in
 * fields and then call CreateIfReady. CreateIfReady acts only when both are held, regardless of
 * arrival order. It then publishes the value or marks it out of context, and clears both fields so
 * that each result needs a new pair.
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
    [ComposerProducerIdentity(ProducerIdentity.DatangDecoder)]
    [ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
    public class TdscdmaServingTReselectionsComposer : Shared.TdscdmaServingTReselectionsComposer
    {
        /// <summary>
        /// Casting the check element's integer gives VALID for 0 and INVALID for 1; other integers
        /// match neither member.
        /// </summary>
        private enum UarfcnValidity
        {
            VALID,
            INVALID
        }

        /// <summary>
        /// Null until an in-context check arrives; it is cleared after each pairing.
        /// </summary>
        private UarfcnValidity? uarfcnValidity;
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters;

        public TdscdmaServingTReselectionsComposer()
        {
        }

        /// <summary>
        /// Runs the base task alongside receivers for the parameters message and the UARFCN check.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,

                ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(
                    msg => msg.IsMessage(MessageIdentity.DatangServingAndNeighborParameters),
                    OnDatangServingAndNeighborParametersMessage),

                ComposerTaskBuilder.Receive<InternalUarfcnCheck>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck),
                    OnInternalUarfcnCheck));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingTReselectionsComposer();
        }

        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            // Undecodable messages are dropped, and any stored check remains pending.
            if (msg.TryDecodeMessage())
            {
                this.datangServingAndNeighborParameters = msg;
                this.CreateIfReady();
            }
        }

        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            // Out-of-context checks are ignored; an in-context one replaces any unconsumed earlier
            // check.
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
                // Only a VALID check proceeds; otherwise nothing is published, yet both fields are
                // still cleared.
                if (uarfcnValidity.GetValueOrDefault() == UarfcnValidity.VALID && this.uarfcnValidity.HasValue)
                {
                    var msg = this.datangServingAndNeighborParameters;
                    // A missing parameters block or Treselections part publishes nothing, not even
                    // an out-of-context marker.
                    if (msg.parameters != null)
                    {
                        if (msg.parameters.OptionalScell_Treselections != null)
                        {
                            // The value 0xFF is reported as out of context rather than published.
                            if (msg.parameters.OptionalScell_Treselections.Treselections != 0xFF)
                            {
                                base.CreateIfChanged(msg.UtcTime, msg.parameters.OptionalScell_Treselections.Treselections);
                            }
                            else
                            {
                                base.CreateOutOfContext(msg.UtcTime);
                            }
                        }
                    }
                }
                // Clearing both fields after every pairing means each message and each check is
                // used at most once.
                this.uarfcnValidity = null;
                this.datangServingAndNeighborParameters = null;
            }
        }
    }
}
