using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Reflection;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	[DisplayName("Assignment Failure")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.AssignmentFailure)]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public static class AssignmentFailure
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.AssignmentFailure message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo preFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (preFormatMethod != null)
				{
					preFormatMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeRrCause.GetName(message.RrCause), IeRrCause.GetValueText(message.RrCause));
				IeRrCause.FormatIE(message.RrCause, formatData, context);
				formatData.EndIE();
			}
		}
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(
				NORRIRA.DataModel.Message message,
				NORRIRA.Decoder.Framework.Text.FormatData formatData,
				NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.L3.AssignmentFailure typedMessage = message as NORRIRA.Decoder.Messages.L3.AssignmentFailure;
			if (typedMessage != null)
			{
				NORRIRA.Decoder.Text.L3.AssignmentFailure.FormatMessage(typedMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
