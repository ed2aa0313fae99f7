using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
	[DisplayName("Xoff Response Message")]
	[MessageAttribute(MessageIdentity.EvdoStream2ApplicationXoffResponse)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EvdoStream2ApplicationXoffResponse
	{
		private static void FormatMessage(Messages.Cdma.EvdoStream2ApplicationXoffResponse message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
			}
		}
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Cdma.EvdoStream2ApplicationXoffResponse evdoStream2ApplicationXoffResponse = message as Messages.Cdma.EvdoStream2ApplicationXoffResponse;
			if (evdoStream2ApplicationXoffResponse != null)
			{
				EvdoStream2ApplicationXoffResponse.FormatMessage(evdoStream2ApplicationXoffResponse, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
