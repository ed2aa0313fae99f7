namespace NORRIRA.Decoder.Text.LG {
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
	
	/* The class contains the text formatting logic for ${LGLteServingCellInformation}. */
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)44130)]
	[DisplayName("LTE Serving Cell Information")]
	public static class LGLteServingCellInformation {
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteServingCellInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			while (message.TryDecodeMessage()) {
				MethodInfo messageFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (messageFormatMethod != null) {
					messageFormatMethod.Invoke(null, new object[] {message, formatData, context});
				}
				string rrcStateText = string.Empty;
				{
					rrcStateText = string.Format("{0} [{0:X}H]", message.RrcState);
					formatData.AddField("RrcState", rrcStateText);
				}
				formatData.AddField("Uplink Frequency", message.UplinkFrequency);
				formatData.AddField("Downlink Frequency", message.DownlinkFrequency);
				formatData.AddField("Physical Cell Id", message.PhysicalCellId);
				formatData.AddField("Tac", message.Tac);
				formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetName(message.PlmnIdentity), NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetValueText(message.PlmnIdentity));
				NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(message.PlmnIdentity, formatData, context);
				formatData.EndIE();
				formatData.AddField("Global Cell Id", message.GlobalCellId);
				return;
			}
		}
		
		
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			bool formatted = false;
			NORRIRA.Decoder.Messages.LG.LGLteServingCellInformation decodedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteServingCellInformation;
			if (decodedMessage != null) {
				LGLteServingCellInformation.FormatMessage(decodedMessage, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
