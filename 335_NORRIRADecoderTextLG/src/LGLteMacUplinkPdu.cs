namespace NORRIRA.Decoder.Text.LG {
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using System.Reflection;
	using System.Workflow.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.LG;
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)44087)]
	[DisplayName("LTE MAC Uplink PDU")]
	public static class LGLteMacUplinkPdu {
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteMacUplinkPdu message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			while (message.TryDecodeMessage()) {
				MethodInfo messageFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (messageFormatMethod != null) {
					messageFormatMethod.Invoke(null, new object[] {message, formatData, context});
				}
				formatData.AddField("Pdu Count", message.PduCount);
				string macUplinkPduarrayItemListDescriptions = string.Empty;
				if (message.MacUplinkPduarray != null) {
					formatData.BeginArray("MACUplinkPDUArray[]", string.Empty);
					foreach (NORRIRA.Decoder.Messages.LG.LGLteMacUplinkPdu.MacUplinkPduarrayElement macUplinkPduarrayItemData in message.MacUplinkPduarray) {
						formatData.BeginArrayItem(macUplinkPduarrayItemListDescriptions);
						formatData.AddField("Scheduled TTI", macUplinkPduarrayItemData.ScheduledTTI);
						formatData.AddField("Process Number", macUplinkPduarrayItemData.ProcessNumber);
						formatData.AddField("New Data Indicator", macUplinkPduarrayItemData.NewDataIndicator);
						formatData.AddField("Transport Block Size", macUplinkPduarrayItemData.TransportBlockSize);
						formatData.AddField("Control Element Information", macUplinkPduarrayItemData.ControlElementInformation);
						formatData.AddField("Rlc Pdu Count", macUplinkPduarrayItemData.RlcPduCount);
						formatData.AddField("Redundancy Version", macUplinkPduarrayItemData.RedundancyVersion);
						formatData.AddField("Retransmission Number", macUplinkPduarrayItemData.RetransmissionNumber);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				return;
			}
		}
		
		
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			bool formatted = false;
			NORRIRA.Decoder.Messages.LG.LGLteMacUplinkPdu decodedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteMacUplinkPdu;
			if (decodedMessage != null) {
				LGLteMacUplinkPdu.FormatMessage(decodedMessage, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
