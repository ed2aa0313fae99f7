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
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)44053)]
	[DisplayName("LTE RLC Rx States")]
	public static class LGLteRlcRxStates {
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteRlcRxStates message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			while (message.TryDecodeMessage()) {
				MethodInfo messageFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (messageFormatMethod != null) {
					messageFormatMethod.Invoke(null, new object[] {message, formatData, context});
				}
				formatData.AddField("Radio Bearer Id", message.RadioBearerId);
				string rlcModeText = string.Empty;
				{
					rlcModeText = string.Format("{0} [{0:X}H]", message.RlcMode);
					formatData.AddField("Rlc Mode", rlcModeText);
				}
				string rlcTxEntityStateText = string.Empty;
				{
					rlcTxEntityStateText = string.Format("{0} [{0:X}H]", message.RlcTxEntityState);
					formatData.AddField("Rlc Tx Entity State", rlcTxEntityStateText);
				}
				return;
			}
		}
		
		
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			bool formatted = false;
			NORRIRA.Decoder.Messages.LG.LGLteRlcRxStates decodedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteRlcRxStates;
			if (decodedMessage != null) {
				LGLteRlcRxStates.FormatMessage(decodedMessage, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
