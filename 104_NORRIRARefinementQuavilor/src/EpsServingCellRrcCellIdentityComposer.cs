/*
 * Takes the RRC cell identity from Quavilor LRRC serving cell reports, offered in a choice
 * alongside the base task. Each decoded report's cell id is wrapped in an RrcCellIdentity, and
 * only values whose IsValid holds reach UpdateValue.
 */
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Quavilor;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Business;


namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    [ComposerDependency(MessageIdentity.QuavilorLrrcServingCellInfo)]
    public class EpsServingCellRrcCellIdentityComposer : Shared.EpsServingCellRrcCellIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<QuavilorLrrcServingCellInfoMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorLrrcServingCellInfo), OnQuavilorLrrcServingCellInfoMessage),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRrcCellIdentityComposer();
        }

        void OnQuavilorLrrcServingCellInfoMessage(QuavilorLrrcServingCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The cell id is cast to int before wrapping; validity is decided by
                // RrcCellIdentity, not here.
                RrcCellIdentity rrcCellIdentity = new RrcCellIdentity((int)msg.CellId);

                // Invalid identities are not passed on, so this handler leaves the stored value as
                // it was.
                if (rrcCellIdentity.IsValid)
                {
                    base.UpdateValue(rrcCellIdentity);
                }
            }
        }
    }
}
