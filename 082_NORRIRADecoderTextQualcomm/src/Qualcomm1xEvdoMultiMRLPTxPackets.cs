namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Text.Qualcomm.Tables;

	/// <summary>
	/// Decoder for EV-DO Multilink Multiflow RLP Tx Packets.
	/// </summary>
	[Message(IdentityRepository.MessageIdentity.Qualcomm1xEvdoMultiMRLPTxPackets)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("EV-DO Multilink Multiflow RLP Tx Packets")]
	public static class Qualcomm1xEvdoMultiMRLPTxPackets
	{
		private static void FormatMessage(Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPTxPackets message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo messageProcessor = TextUtility.GetFormatMessageMethod("ProcessQualcomm1xEvdoMultiMRLPTxPackets", Assembly.GetExecutingAssembly());

				if(messageProcessor != null)
				{
					object[] processorParameters = new object[] {message, formatData, context};
					messageProcessor.Invoke(null, processorParameters);
				}

				formatData.AddField("Link Flow Id", message.LinkFlowId);
				formatData.AddField("Sequence Length", string.Format("{0}, {1}", message.SequenceLength, QualcommRLPPacketSequenceLengthTable.Lookup(message.SequenceLength)));
				formatData.AddField("Route Number", string.Format("{0}, {1}", message.RouteNumber, QualcommRouteNumberTable.Lookup(message.RouteNumber)));
				formatData.AddField("Ric Stream", string.Format("{0}, {1}", message.RacketStream, QualcommRLPRacketStreamTable.Lookup(message.RacketStream)));
				formatData.AddField("Segment Sequencing", string.Format("{0}, {1}", message.SegmentSequencing, QualcommRLPSegmentSequencingTable.Lookup(message.SegmentSequencing)));
				formatData.AddField("Partial Frame Length", message.PartialFrameLength);
				formatData.AddField("Number Of Frames", message.NumberOfFrames);
				string indexSuffix = string.Empty;
				if(message.FramePayLoadInfo != null)
				{
					formatData.BeginArray("FRAME_PAY_LOAD_INFO", string.Empty);

					foreach(Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPTxPackets.FramePayLoadInfoElement element in message.FramePayLoadInfo)
					{
						formatData.BeginArrayItem(indexSuffix);
						formatData.AddField("Frame Length", element.FrameLength);
						formatData.AddField("Time Ref", element.TimeRef);
						formatData.AddField("Carrier ID", element.CarrierId);
						formatData.AddField("Tx Reason", element.TxReason);
						string indexSuffix1 = string.Empty;
						if(element.OptionalSpecialRLPPayLoad != null)
						{
							formatData.BeginArray("OPTIONAL_SPECIAL_RLP_PAY_LOAD", string.Empty);

							foreach(byte element1 in element.OptionalSpecialRLPPayLoad)
							{
								indexSuffix1 = string.Format("{0}", element1);
								formatData.BeginArrayItem(indexSuffix1);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
						string indexSuffix2 = string.Empty;
						if(element.OptionalNormalRLPPayLoad != null)
						{
							formatData.BeginArray("OPTIONAL_SPECIAL_RLP_PAY_LOAD", string.Empty);

							foreach(byte element2 in element.OptionalNormalRLPPayLoad)
							{
								indexSuffix2 = string.Format("{0}", element2);
								formatData.BeginArrayItem(indexSuffix2);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		/// <summary>
		/// Called by a table to invoke decoding of an unknown message for the structure.
		/// </summary>
		/// <param name="message">The unknown message to decode.</param>
		/// <param name="formatData">The receptacle for the message info.</param>
		/// <param name="context">Context information shared across a top level table.</param>
		/// <returns>True if the message was decoded, false if not.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool decoded = false;

			switch(message)
			{
			case Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPTxPackets myMessage:

				FormatMessage(myMessage, formatData, context);
				decoded = true;
				break;
			}
			return decoded;
		}
	}
}
