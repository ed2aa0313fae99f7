namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// Decoder for EV-DO Rev A Reverse Link Packet Status.
	/// </summary>
	[Message(IdentityRepository.MessageIdentity.Qualcomm1xEvdoRevAReverseLinkPacketStatus)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("EV-DO Rev A Reverse Link Packet Status")]
	public static class Qualcomm1xEvdoRevAReverseLinkPacketStatus
	{
		private static void FormatMessage(Messages.Qualcomm.Qualcomm1xEvdoRevAReverseLinkPacketStatus message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo messageProcessor = TextUtility.GetFormatMessageMethod("ProcessQualcomm1xEvdoRevAReverseLinkPacketStatus", Assembly.GetExecutingAssembly());

				if(messageProcessor != null)
				{
					object[] processorParameters = new object[] {message, formatData, context};
					messageProcessor.Invoke(null, processorParameters);
				}

				formatData.AddField("Version", message.Version);
				formatData.AddField("Num Records", message.NumRecords);
				string indexSuffix = string.Empty;
				if(message.Records != null)
				{
					formatData.BeginArray("RECORDS", string.Empty);

					foreach(Messages.Qualcomm.Qualcomm1xEvdoRevAReverseLinkPacketStatus.RecordsElement element in message.Records)
					{
						formatData.BeginArrayItem(indexSuffix);
						formatData.AddField("Packet ID", element.PacketId);
						formatData.AddField("Data Bytes Sent", element.DataBytesSent);
						formatData.AddField("PARQ NAK Received", element.PARQ_NakReceived);
						formatData.AddField("Aux Pilot Enabled", element.AuxPilotEnabled);
						formatData.AddField("Transmission Mode", element.TransmissionMode);
						formatData.AddField("Interlace", element.Interlace);
						formatData.AddField("Sub-Packets", element.SubPackets);
						formatData.AddField("Packet Size Index", element.PacketSizeIndex);
						string indexSuffix1 = string.Empty;
						if(element.T2P_PerSubFrame != null)
						{
							formatData.BeginArray("T2P_PER_SUB-FRAME", string.Empty);

							foreach(byte element1 in element.T2P_PerSubFrame)
							{
								indexSuffix1 = string.Format("({0:f3} dB)", element1, element1 / 4.0);
								formatData.BeginArrayItem(indexSuffix1);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
						string indexSuffix2 = string.Empty;
						if(element.RriGain_PerSubFrame != null)
						{
							formatData.BeginArray("RRI_GAIN_PER_SUB-FRAME", string.Empty);

							foreach(sbyte element2 in element.RriGain_PerSubFrame)
							{
								indexSuffix2 = string.Format("({0:f3} dB)", element2, element2 / 4.0);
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
			case Messages.Qualcomm.Qualcomm1xEvdoRevAReverseLinkPacketStatus myMessage:

				FormatMessage(myMessage, formatData, context);
				decoded = true;
				break;
			}
			return decoded;
		}
	}
}
