using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.GmmGmmStatus), DisplayName("GMM Status"), Obfuscation(Exclude=true, Feature="renaming")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GmmGmmStatus
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmGmmStatus message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					MethodInfo method = formatMessageMethod;
					object[] arguments = new object[3];
					arguments[0] = message;
					arguments[1] = formatData;
					arguments[2] = context;
					method.Invoke(null, arguments);
				}
				formatData.BeginIE(IeGmmCause.GetName(message.gmmCause), IeGmmCause.GetValueText(message.gmmCause));
				IeGmmCause.FormatIE(message.gmmCause, formatData, context);
				formatData.EndIE();
			}
		}

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.L3.GmmGmmStatus gmmGmmStatus = ((object)message) as NORRIRA.Decoder.Messages.L3.GmmGmmStatus;
			if (gmmGmmStatus != null)
			{
				NORRIRA.Decoder.Text.L3.GmmGmmStatus.FormatMessage(gmmGmmStatus, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
