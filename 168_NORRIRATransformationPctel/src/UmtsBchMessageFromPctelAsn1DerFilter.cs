/*
 * Turns the layer-3 messages inside PCTEL ICD top-N pilot scan results into BCH messages for SIB
 * generation. After the base forwards the original, OnPctelTopNMessage ignores other message
 * kinds, decodes the scan result and walks channel blocks, then pilot blocks, then L3 messages.
 * Each channel supplies the UARFCN and each pilot the scrambling code for BuildBchMessage's
 * header. Every complete L3 payload becomes one queued BchMessage, and GenerateMessages passes the
 * batch to the next filter once per decoded scan result.
 */
using System;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pctel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Pctel
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "This class is instantiated from TransformationProvider.cs")]
    internal class UmtsBchMessageFromPctelAsn1DerFilter : UmtsBchMessageFilterBase
    {
        public UmtsBchMessageFromPctelAsn1DerFilter(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager)
        {
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            this.OnPctelTopNMessage(obj);


        }
        private void OnPctelTopNMessage(IIdentifiable obj)
        {
            // Every object reaches this method, so non-matching identities return here before the
            // cast.
            if (!obj.IsMessage(MessageIdentity.PctelIcdTopNPilotScanResultMessage))
            {
                return;
            }
            PctelIcdTopNPilotScanResultMessage message = (PctelIcdTopNPilotScanResultMessage)obj;

            if (!message.TryDecodeMessage())
            {
                return;
            }
            // A missing body, data or top-N pilot section means there is no BCH content. Returning
            // here also skips GenerateMessages.
            if (message.Data.OptionalBody == null || message.Data.OptionalBody.OptionalData == null)
            {
                return;
            }

            if (message.Data.OptionalBody.OptionalData.OptionalTopNPilot == null)
            {
                return;
            }

            foreach (IeTopNPilotScanResult.ChannelPilotBlocksElement channelBlocks in message.Data.OptionalBody.OptionalData.OptionalTopNPilot.ChannelPilotBlocks)
            {
                IeChannelPilotBlock channelBlock = channelBlocks.ChannelPilotBlock;

                // A channel without a number cannot supply the UARFCN, and one without pilot
                // blocks has nothing to read. Either kind is skipped, and later channels are still
                // processed.
                if (channelBlock.OptionalChannel == null || channelBlock.OptionalChannel.OptionalNumber == null || channelBlock.OptionalPilotBlocks == null)
                {
                    continue;
                }

                UInt16 uarfcn = (UInt16)channelBlock.OptionalChannel.OptionalNumber.Value;

                foreach (IePilotBlocks.PilotBlocksElement pilotBlocksElement in channelBlock.OptionalPilotBlocks.PilotBlocks)
                {
                    IePilotBlock pilotBlock = pilotBlocksElement.PilotBlock;
                    // The pilot id serves as the scrambling code, so pilots without it, or without
                    // L3 messages, are skipped.
                    if (pilotBlock.OptionalPilotId == null || pilotBlock.OptionalL3Messages == null)
                    {
                        continue;
                    }
                    UInt16 scramblingCode = (UInt16)pilotBlock.OptionalPilotId.Value;

                    foreach (IeL3Messages.L3MessagesElement l3MessagesElement in pilotBlock.OptionalL3Messages.L3Messages)
                    {
                        IeLayer3Msg l3Message = l3MessagesElement.L3Messages;

                        // Type and length must be present, even though only the payload bytes are
                        // copied into the BCH message.
                        if (l3Message.OptionalMsgType == null || l3Message.OptionalMsgLength == null || l3Message.OptionalMsg == null)
                        {
                            continue; 
                        }
                        
                        byte[] bchMessage = UmtsBchMessageFilterBase.BuildBchMessage(uarfcn, scramblingCode, l3Message.OptionalMsg.Data.CharArray);
                        this.AddGeneratedData(GeneratedMessageType.BchMessage, bchMessage);
                    }
                }
            }
            this.GenerateMessages();
        }

    }
}
