/*
 * Emits the GSM BCCH ARFCN taken from Quavilor EDGE serving cell info messages, and marks the
 * value out of context when it cannot be used.
 */
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Reports the GSM BCCH ARFCN from Quavilor EDGE serving cell info.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorEdgeServingCellInfoMessage)]
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class GsmArfcnBcchComposer : Shared.GsmArfcnBcchComposer
    {
        public GsmArfcnBcchComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorEdgeServingCellInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorEdgeServingCellInfoMessage), OnQuavilorEdgeServingCellInfoMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmArfcnBcchComposer();
        }

        private void OnQuavilorEdgeServingCellInfoMessage(QuavilorEdgeServingCellInfoMessage msg)
        {
            // Nothing is emitted for a message that fails to decode.
            if (msg.TryDecodeMessage())
            {
                // The raw ARFCN is narrowed to short before validation.
                var gsmArfcn = new GsmArfcn((short)msg.Arfcn);
                // Both checks must pass: a valid ARFCN while the base class's latest radio
                // technology is not GSM still yields out of context, as does an invalid ARFCN
                // under GSM.
                if (gsmArfcn.IsValid && Utility.RadioTechnologyIsGsm(LatestRadioTechnology))
                    CreateIfChanged(msg.UtcTime, gsmArfcn);
                else
                    CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
