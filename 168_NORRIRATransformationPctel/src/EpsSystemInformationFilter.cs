/*
 * Extracts EPS system-information payloads from enhanced top-N signal scan results and emits them
 * as generated layer-3 messages, after passing every incoming object on unchanged. OnTransform
 * forwards the original first. Then, only for the enhanced top-N message, it walks the decoded
 * tree of sync data blocks and their I-blocks. Each I-block's type picks a generated message type
 * from a static table, and its bytes are queued with AddGeneratedData. The queue is sent and
 * cleared once at the end of each message. A missing outer level returns before the send, while a
 * missing inner level only skips that block.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.Frames.PCTEL;
using System.Linq;
using NORRIRA.Core;

namespace NORRIRA.Transformation.Pctel
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "This class is instantiated from TransformationProvider.cs")]
    internal class EpsSystemInformationFilter : TransformationMessageFilter
    {

        /// <summary>
        /// Maps I-block types to generated message types: MAYDAY and MSTX both give
        /// EpsSystemInformationType2, and BTX gives EpsSystemInformationType1. Any other type is
        /// absent from the table and is dropped via GetGeneratedMessageType. The table is static
        /// and only read, so all instances share it.
        /// </summary>
        private static readonly Dictionary<IBlockTypeValue, GeneratedMessageType> GeneratedMessageTypeLookup = new Dictionary<IBlockTypeValue, GeneratedMessageType>
                                                               {
                                                                   {IBlockTypeValue.MAYDAY, GeneratedMessageType.EpsSystemInformationType2},
                                                                   {IBlockTypeValue.MSTX, GeneratedMessageType.EpsSystemInformationType2},
                                                                   {IBlockTypeValue.BTX, GeneratedMessageType.EpsSystemInformationType1}
                                                               };
        public EpsSystemInformationFilter(IMessageIdentificationManager messageIdentificationManager)
            // The generated system information is read by the EPS layer 3 decoder (306), whose producer this is (the
            // code named it Pctel, which stands nowhere).
            : base(messageIdentificationManager, ProducerIdentity.PcGeneratedMessageLayer3Eps)
        {
        }
        
        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            // The original is forwarded before any generated messages are queued or sent, so
            // downstream gets the scan result ahead of the payloads derived from it.
            this.SendOriginal(obj);
            if (obj.IsMessage(MessageIdentity.PctelIcdEnhancedTopNSignalScanResultMessageMessage))
            {
                OnPctelIcdEnhancedTopNSignalScanResultMessage((PctelIcdEnhancedTopNSignalScanResultMessage)obj);
            }
        }

        private void OnPctelIcdEnhancedTopNSignalScanResultMessage(PctelIcdEnhancedTopNSignalScanResultMessage msg)
        {
            // A message that fails to decode, or whose body is absent, yields nothing. These
            // returns, like the ones below, happen before SendGeneratedMessagesAndClear, so no
            // send is attempted for such a message.
            if (!msg.TryDecodeMessage() || msg.Data.OptionalBody == null)
            {
                return;
            }
            if (msg.Data.OptionalBody.OptionalData == null)
            {
                return;
            }
            if (msg.Data.OptionalBody.OptionalData.OptionalETopNSignal == null)
            {
                return;
            }
            if (msg.Data.OptionalBody.OptionalData.OptionalETopNSignal.OptionalSyncDataBlock == null)
            {
                return;
            }

            if (msg.Data.OptionalBody.OptionalData.OptionalETopNSignal.OptionalSyncDataBlock.OptionalDataBlocks == null)
            {
                return;
            }
            foreach (var dataBlocksElement in msg.Data.OptionalBody.OptionalData.OptionalETopNSignal.OptionalSyncDataBlock.OptionalDataBlocks.SyncDataBlocks)
            {
                IeEnhancedTopNSignalSyncDataBlock enhancedTopNSignalSyncDataBlock = dataBlocksElement.SyncDataBlock;
                // A sync block without I-blocks is skipped rather than ending the message, so
                // later sync blocks are still read.
                if (enhancedTopNSignalSyncDataBlock.OptionalIBlocks == null)
                {
                    continue;
                }
                foreach (var iBlocksElement in enhancedTopNSignalSyncDataBlock.OptionalIBlocks.IBlocks)
                {
                    IeIBlock iBlock = iBlocksElement.IBlock;
                    // Both the type and the payload must be present; a block with either missing
                    // contributes nothing.
                    if (iBlock.OptionalType == null || iBlock.OptionalIBlock == null)
                    {
                        continue;
                    }
                    IBlockTypeValue blockType = iBlock.OptionalType.Value;
                    ReadOnlyCollection<byte> iBlockData = iBlock.OptionalIBlock.Data.CharArray;
                    GeneratedMessageType generatedMessageType = GetGeneratedMessageType(blockType);
                    // None marks a type not in the table, such as anything other than MAYDAY, MSTX
                    // or BTX, and that block is ignored.
                    if (generatedMessageType != GeneratedMessageType.None)
                    {
                        // ToArray copies the read-only byte collection into a new array, which
                        // becomes the generated message's payload, tagged with the EPS layer 3
                        // producer.
                        this.AddGeneratedData(ProducerIdentity.PcGeneratedMessageLayer3Eps, generatedMessageType, iBlockData.ToArray());
                    }
                }
                
            }
            // Runs once per decoded message after all blocks, so every payload from one scan
            // result goes out together; it is reached even when nothing was queued.
            this.SendGeneratedMessagesAndClear();

        }

        /// <summary>
        /// Looks the type up in GeneratedMessageTypeLookup and returns None when it is absent
        /// instead of throwing, so callers test for None.
        /// </summary>
        private static GeneratedMessageType GetGeneratedMessageType(IBlockTypeValue blockType)
        {
            GeneratedMessageType type;
            if (GeneratedMessageTypeLookup.TryGetValue(blockType, out type))
            {
                return type;
            }
            return GeneratedMessageType.None;
        }
        
    }
}
