using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.GmmPTmsiReallocationComplete), DisplayName("P-TMSI Reallocation Complete"), Obfuscation(Exclude=true, Feature="renaming")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GmmPTmsiReallocationComplete
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmPTmsiReallocationComplete message, FormatData formatData, TextDecoderContext context)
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
			}
		}

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.L3.GmmPTmsiReallocationComplete gmmPTmsiReallocationComplete = ((object)message) as NORRIRA.Decoder.Messages.L3.GmmPTmsiReallocationComplete;
			if (gmmPTmsiReallocationComplete != null)
			{
				NORRIRA.Decoder.Text.L3.GmmPTmsiReallocationComplete.FormatMessage(gmmPTmsiReallocationComplete, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
