/*
 * Passes estimated MIMO rank inputs per LTE cell from enhanced top-N signal responses to the base
 * class. For each decoded LTE response, the first listed EARFCN is taken. Every reference data
 * block with a channel condition then contributes one closed-loop and one open-loop result to
 * EvaluateAndPopulateDictionaries, under that EARFCN and the block's cell id. Unlike the
 * condition-number handler, this one clears nothing before adding values.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Common;

namespace NORRIRA.Refinement.PCTEL.Scanning
{
    [ComposerProducerIdentity(ProducerIdentity.Pctel2000)]
    [ComposerDependency(MessageIdentity.EnhancedTopNSignalResponseMessage)]
    public class EpsMimoScannedEstimatedRankComposer : Common.EpsMimoScannedEstimatedRankComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
         base.BaseComposerTask,
         ComposerTaskBuilder.Receive<EnhancedTopNSignalResponseMessage>(msg => msg.IsMessage(MessageIdentity.EnhancedTopNSignalResponseMessage), this.OnEnhancedTopNSignalResponse));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMimoScannedEstimatedRankComposer();
        }
        private void OnEnhancedTopNSignalResponse(EnhancedTopNSignalResponseMessage msg)
        {
		// A missing reference data block is not part of this check; it is tested later and simply
		// produces no output.
		if (!msg.TryDecodeMessage() || !msg.ProtocolCode.IsLte() || msg.ChannelOrFrequency.OptionalChannelList == null)
		{
                return;
            }
            // An empty channel list yields null and the response is ignored; any further channels
            // are not used.
            Earfcn earfcn = msg.ChannelOrFrequency.OptionalChannelList.Channels.Select(item => new Earfcn((int)item.ChannelId)).FirstOrDefault();
            if (earfcn == null)
            {
                return;
            }

            if (msg.OptionalRefDataBlock != null)
            {
                var dataBlocks = msg.OptionalRefDataBlock.DataBlocks;
                foreach (EnhancedTopNSignalRefDataBlock dataBlock in dataBlocks)
                {
                    int iCellId = dataBlock.CellId;
                    if (dataBlock.OptionalChannelCondition != null)
                    {
                        // The closed-loop helper gets the three CL fields and the open-loop helper
                        // the three OL fields; both results go in together with the cell id, and
                        // no range check is made on the values here.
                        EvaluateAndPopulateDictionaries(earfcn, iCellId, EpsMimoScannedEstimatedRankComposer.CalculateBestThroughputAndRankForClosedLoop(dataBlock.OptionalChannelCondition.EtputL1CL, dataBlock.OptionalChannelCondition.EtputL2CL1, dataBlock.OptionalChannelCondition.EtputL2CL2), EpsMimoScannedEstimatedRankComposer.CalculateBestThroughputAndRankForOpenLoop(dataBlock.OptionalChannelCondition.EtputL1OL, dataBlock.OptionalChannelCondition.EtputL2OL1, dataBlock.OptionalChannelCondition.EtputL2OL2));
                    }

                }
            }
        }
    }
}
