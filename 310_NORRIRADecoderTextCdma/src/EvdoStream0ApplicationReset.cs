using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
	[DisplayName("Reset Message")]
	[MessageAttribute(MessageIdentity.EvdoStream0ApplicationReset)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EvdoStream0ApplicationReset
	{
		private static void FormatMessage(Messages.Cdma.EvdoStream0ApplicationReset message, FormatData formatData, TextDecoderContext context)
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
			Messages.Cdma.EvdoStream0ApplicationReset evdoStream0ApplicationReset = message as Messages.Cdma.EvdoStream0ApplicationReset;
			if (evdoStream0ApplicationReset != null)
			{
				EvdoStream0ApplicationReset.FormatMessage(evdoStream0ApplicationReset, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
