/*
 * Lets the shared GSM serving BSIC composer also take its value from HiSilicon GSM
 * serving-and-neighbour-cell reports, with that receiver listed ahead of the inherited base task
 * in the choice. The handler acts only when the message decodes, no handover is in progress and
 * the latest radio technology is not null, valid and equal to Tdscdma; it then emits the serving
 * cell's BSIC if changed.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconGuGsmServingAndNeighborCellsInfo)]
    public class GsmServingBsicComposer : Shared.GsmServingBsicComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                    ComposerTaskBuilder.Receive<HiSiliconGuGsmServingAndNeighborCellsInfo>(msg => 
                        msg.IsMessage(MessageIdentity.HiSiliconGuGsmServingAndNeighborCellsInfo),OnHiSiliconGuGsmServingAndNeighborCellsInfo),
                    BaseComposerTask,    
            });
        }
        protected override IComposer OnCreateDefault()
        {
            return new GsmServingBsicComposer();
        }

        private void OnHiSiliconGuGsmServingAndNeighborCellsInfo(HiSiliconGuGsmServingAndNeighborCellsInfo msg)
        {
            // This uses IsNotNullAndIsValid, whereas the frequency band composer checks
            // IsNotNullAndInContext; failing any condition leaves the BSIC untouched instead of
            // marking it out of context.
            if (msg.TryDecodeMessage() && !HandoverInProgress && LatestRadioTechnology.IsNotNullAndIsValid() && LatestRadioTechnology.Value == RadioTechnology.Tdscdma)
            {
                // With no serving cell in the report nothing is emitted at all.
                if (msg.ServingCell != null)
                {
                    // A Bsic of 77 is still accepted and becomes a GsmBsic of 77, while 78 or more
                    // marks the BSIC out of context.
                    if (msg.ServingCell.Bsic <= 77)
                    {
                        CreateIfChanged(msg.UtcTime, new GsmBsic((byte)msg.ServingCell.Bsic));
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
