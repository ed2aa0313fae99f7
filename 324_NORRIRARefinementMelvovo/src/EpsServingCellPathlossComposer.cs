/*
 * Feeds the shared serving-cell pathloss composer from Melvovo PUSCH control messages and leaves
 * all other messages to the base task. Each decoded nonzero pathloss is recorded for the primary
 * serving cell.
 */
#region --- Using Directives ---


using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Refinements = NORRIRA.Refinement.Shared;

#endregion

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Melvovo)]
    [ComposerDependencyAttribute(MessageIdentity.MelvovoPhyPuschCtrl)]
    public class EpsServingCellPathlossComposer : NORRIRA.Refinement.Shared.EpsServingCellPathlossComposer
    {
        private const byte PrimaryServingCellIndex = 0;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<MelvovoPhyPuschCtrl>
                (
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.MelvovoPhyPuschCtrl);
                    },
                    OnMelvovoPhyPuschCtrlMessage
                ),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellPathlossComposer();
        }

        private void OnMelvovoPhyPuschCtrlMessage(MelvovoPhyPuschCtrl msg)
        {
            // A message that fails to decode, or whose pathloss is zero, is skipped. Otherwise the
            // value is cast to sbyte and stored under index 0, the primary serving cell.
            if ((msg.TryDecodeMessage()) && (msg.Pl != 0))
            {
                UpdateCurrentValue(PrimaryServingCellIndex, (sbyte)msg.Pl);
            }
        }
    }
}
