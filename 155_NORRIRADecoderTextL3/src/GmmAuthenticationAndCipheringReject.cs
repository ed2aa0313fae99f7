using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.GmmAuthenticationAndCipheringReject), DisplayName("Authentication and Ciphering Reject"), Obfuscation(Exclude=true, Feature="renaming")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GmmAuthenticationAndCipheringReject
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringReject message, FormatData formatData, TextDecoderContext context)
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
			NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringReject gmmAuthenticationAndCipheringReject = ((object)message) as NORRIRA.Decoder.Messages.L3.GmmAuthenticationAndCipheringReject;
			if (gmmAuthenticationAndCipheringReject != null)
			{
				NORRIRA.Decoder.Text.L3.GmmAuthenticationAndCipheringReject.FormatMessage(gmmAuthenticationAndCipheringReject, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
