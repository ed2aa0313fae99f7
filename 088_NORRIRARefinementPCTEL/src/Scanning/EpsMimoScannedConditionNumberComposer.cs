/*
 * Collects MIMO condition numbers per LTE cell from enhanced top-N signal responses. A response
 * counts only if it decodes, is LTE, and has both a channel list and a reference data block. The
 * values stored for the first listed EARFCN are then cleared with RemoveValues and refilled by
 * AddValue, one for each cell whose channel condition is present and positive. Each such response
 * therefore replaces that channel's previous set.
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
    public class EpsMimoScannedConditionNumberComposer : Shared.EpsMimoScannedConditionNumber2X2Composer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
            this.BaseComposerTask,
            ComposerTaskBuilder.Receive<EnhancedTopNSignalResponseMessage>(msg => msg.IsMessage(MessageIdentity.EnhancedTopNSignalResponseMessage), this.OnEnhancedTopNSignalResponse));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMimoScannedConditionNumberComposer();
        }
        private void OnEnhancedTopNSignalResponse(EnhancedTopNSignalResponseMessage msg)
        {
		// Any of these failures leaves previously stored values untouched, since RemoveValues is
		// not reached.
		if (!msg.TryDecodeMessage() || !msg.ProtocolCode.IsLte() || msg.ChannelOrFrequency.OptionalChannelList == null || msg.OptionalRefDataBlock == null)
		{
                return;
            }
            var earfcn = msg.ChannelOrFrequency.OptionalChannelList.Channels.Select(item => new Earfcn((int)item.ChannelId)).FirstOrDefault();
            // An empty channel list gives null here; only the first channel is used even if
            // several are listed.
            if (earfcn == null)
            {
                return;
            }
                
            this.RemoveValues(earfcn);
            var dataBlocks = msg.OptionalRefDataBlock.DataBlocks;
            foreach (EnhancedTopNSignalRefDataBlock dataBlock in dataBlocks)
            {
                int iCellId = dataBlock.CellId;
                // Blocks with no channel condition, or with a zero or negative value, are skipped,
                // so that cell simply drops out after the clear.
                if (dataBlock.OptionalChannelCondition != null && dataBlock.OptionalChannelCondition.ChannelCondition > 0.0)
                {
                    MimoConditionNumber mimoConditionNumber = MimoConditionNumber.Create(dataBlock.OptionalChannelCondition.ChannelCondition);
                    this.AddValue(earfcn, iCellId, mimoConditionNumber);
                }
            }

        }
    }
}
