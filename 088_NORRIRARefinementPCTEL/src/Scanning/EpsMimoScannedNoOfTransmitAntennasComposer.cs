/*
 * Reports transmit antenna-port counts per LTE cell to the base composer from enhanced top-N
 * signal responses, and keeps no state of its own. A response is used only if it decodes, is LTE,
 * and carries reference data, a channel list and sync data. The EARFCN comes from the first
 * channel. Each sync data block then adds its cell id and NumberOfTxAntennaPorts under that EARFCN
 * through the base AddValue.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.PCTEL.Scanning
{
    [ComposerDependency(MessageIdentities.EnhancedTopNSignalResponseId)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.PctelIdentityId)]
    public class EpsMimoScannedNoOfTransmitAntennasComposer : Shared.EpsMimoScannedNoOfTransmitAntennasComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive<EnhancedTopNSignalResponseMessage>(msg => msg.IsMessage(MessageIdentities.EnhancedTopNSignalResponseId), OnEnhancedTopNSignalResponse)
            };
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMimoScannedNoOfTransmitAntennasComposer();
        }

        private void OnEnhancedTopNSignalResponse(EnhancedTopNSignalResponseMessage msg)
        {
            // Each early return leaves the base values unchanged; the reference data block must be
            // present even though its contents are not read here.
            if (msg.TryDecodeMessage() == false ||
                msg.ProtocolCode.IsLte() == false)
            {
                return;
            }
            else if (msg.OptionalRefDataBlock == null)
            {
                return;
            }
            else if (msg.ChannelOrFrequency.OptionalChannelList == null)
            {
                return;
            }
            else if (msg.OptionalSyncDataBlock == null)
            {
                return;
            }

            // Only the first listed channel gives the EARFCN; FirstOrDefault yields null when the
            // channel list is empty.
            Earfcn earfcn = msg.ChannelOrFrequency.OptionalChannelList.Channels.Select(item => new Earfcn(item.ChannelId)).FirstOrDefault();

            if (earfcn != null)
            {
                // update dico
                foreach (var dataBlock in msg.OptionalSyncDataBlock.DataBlocks)
                {
                    // One AddValue call per sync block, so every cell reported on this EARFCN gets
                    // its own entry.
                    base.AddValue(earfcn, dataBlock.CellId, dataBlock.NumberOfTxAntennaPorts);
                }
            }
        }
    }
}
