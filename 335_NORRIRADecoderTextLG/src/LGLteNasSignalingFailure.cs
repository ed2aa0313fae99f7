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
	[Message((MessageIdentity)44118)]
	[DisplayName("LTE NAS Signaling Failure")]
	public static class LGLteNasSignalingFailure {
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteNasSignalingFailure message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			while (message.TryDecodeMessage()) {
				MethodInfo messageFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (messageFormatMethod != null) {
					messageFormatMethod.Invoke(null, new object[] {message, formatData, context});
				}
				string nasSignalingFailureCauseText = string.Empty;
				{
					nasSignalingFailureCauseText = string.Format("{0} [{0:X}H]", message.NasSignalingFailureCause);
					formatData.AddField("Nas Signaling Failure Cause", nasSignalingFailureCauseText);
				}
				return;
			}
		}
		
		
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			bool formatted = false;
			NORRIRA.Decoder.Messages.LG.LGLteNasSignalingFailure decodedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteNasSignalingFailure;
			if (decodedMessage != null) {
				LGLteNasSignalingFailure.FormatMessage(decodedMessage, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
