/*
 * Builds UMTS BCH messages from two kinds of PCTEL scan reports, the BCH top-N data message and
 * the top-N pilot response, and hands them to the SIB generation filter. OnTransform forwards the
 * original and then offers the object to both handlers. Each handler checks the message identity
 * and returns unless it matches. Both read one UARFCN per channel and one scrambling code per
 * pilot, wrap every layer-3 payload in the four-byte header, and call GenerateMessages once after
 * the message is walked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.IdentityRepository;
using DM=NORRIRA.DataModel;

namespace NORRIRA.Transformation.Pctel
{
	[SuppressMessage("Microsoft.Performance", "CA1812", Justification = "This class is instantiated from TransformationProvider.cs")]
	internal class UmtsBchMessageFromScanReportFilter : UmtsBchMessageFilterBase
	{
		public UmtsBchMessageFromScanReportFilter(IMessageIdentificationManager messageIdentificationManager)
			: base(messageIdentificationManager)
		{
		}
		protected override void OnTransform(IIdentifiable obj)
		{
			base.OnTransform(obj);
			this.OnPctelBchMessage(obj);
			this.OnPctelApiBchMessage(obj);
		}


        private void OnPctelBchMessage(IIdentifiable obj)
        {
            if (!obj.IsMessage(MessageIdentity.PctelBchTopNDataMessageMessage))
            {
                return;
            }
            PctelBchTopNDataMessage message = (PctelBchTopNDataMessage)obj;

            if (!message.TryDecodeMessage())
            {
                return;
            }

            // OptionalCORRECT holds the whole report. Without it there is neither a channel nor
            // scan data, and the method returns before GenerateMessages.
            if (message.OptionalCORRECT == null)
            {
                return;
            }

            // The report carries a single channel, so every scan entry below shares this UARFCN.
            UInt16 uarfcn = message.OptionalCORRECT.Channel;

           if (message.OptionalCORRECT.OptionalbchTopNRspDataElement == null || message.OptionalCORRECT.OptionalbchTopNRspDataElement.OptionalscanData == null)
           {
               return;
           }

            Int32 numScanData = message.OptionalCORRECT.OptionalbchTopNRspDataElement.OptionalscanData.ScanData.Count;
            for (int scanDataIndex = 0; scanDataIndex < numScanData; scanDataIndex++)
            {
                IeDtiScanL3Data scanData = message.OptionalCORRECT.OptionalbchTopNRspDataElement.OptionalscanData.ScanData[scanDataIndex];

                UInt16 scramblingCode = scanData.PilotNumber;
                // Entries without L3 messages are skipped, and later entries are still read.
                if (scanData.OptionalL3Messages == null)
                {
                    continue;
                }
                int numL3Messages = scanData.OptionalL3Messages.Count;
                for (Int32 l3MessageIndex = 0; l3MessageIndex < numL3Messages; l3MessageIndex++)
                {
                    IeHexString_8bit l3Message = scanData.OptionalL3Messages[l3MessageIndex].L3Data;
                    int capacity = l3Message.CharArray.Count + 4;

                    List<byte> bchMessage = new List<byte>(capacity);

                    // Builds the same header as BuildBchMessage, big-endian UARFCN then scrambling
                    // code, ahead of the payload. For example, channel 0x29CC and pilot 0x012C
                    // give 29 CC 01 2C.
                    bchMessage.Add((byte)((uarfcn & 0xFF00) >> 8));
                    bchMessage.Add((byte)(uarfcn & 0xFF));
                    bchMessage.Add((byte)((scramblingCode & 0xFF00) >> 8));
                    bchMessage.Add((byte)(scramblingCode & 0xFF));
                    bchMessage.AddRange(l3Message.CharArray);
                    this.AddGeneratedData(DM::GeneratedMessageType.BchMessage, bchMessage.ToArray());
                }
            }
            this.GenerateMessages();

        }
  

        

        /// <summary>
        /// Handles the API form of the top-N pilot response. Unlike the ICD form, it checks no
        /// optional sections after decoding: channels, data blocks and layer-3 lists are iterated
        /// as given.
        /// </summary>
        private void OnPctelApiBchMessage(IIdentifiable obj)
		{
			if (!obj.IsMessage(MessageIdentity.TopNPilotResponseMessage))
			{
				return;
			}
			TopNPilotResponseMessage message = (TopNPilotResponseMessage)obj;
            
			if (!message.TryDecodeMessage())
			{
				return;
			}
			foreach (ChannelPilotBlock channelBlock in message.ChannelBlocks)
			{
				foreach (TopNPilotDataBlock dataBlock in channelBlock.DataBlocks)
				{
					ReadOnlyCollection<Layer3Message> layer3Messages = dataBlock.Layer3Messages;
					// The UARFCN comes from the enclosing channel and the scrambling code from
					// this data block's pilot id, so all messages of one block share a header.
					UInt16 uarfcn = channelBlock.Channel.ChannelId;
					UInt16 scramblingCode = dataBlock.PilotId;
					foreach (Layer3Message layerMessage in layer3Messages)
					{
						byte[] bchMessage = BuildBchMessage(uarfcn, scramblingCode, layerMessage.Message);
						this.AddGeneratedData(GeneratedMessageType.BchMessage, bchMessage);
					}
				}

				
			}

			// Reached only for a decoded response, and then even when no payload was queued; with
			// an empty batch nothing is passed on.
			this.GenerateMessages();
			
		}
	}
}
