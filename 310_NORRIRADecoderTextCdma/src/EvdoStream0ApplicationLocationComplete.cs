using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
	[DisplayName("Location Complete Message")]
	[MessageAttribute(MessageIdentity.EvdoStream0ApplicationLocationComplete)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class EvdoStream0ApplicationLocationComplete
	{
		private static void FormatMessage(Messages.Cdma.EvdoStream0ApplicationLocationComplete message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField("TransactionID", message.TransactionID);
			}
		}
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Cdma.EvdoStream0ApplicationLocationComplete evdoStream0ApplicationLocationComplete = message as Messages.Cdma.EvdoStream0ApplicationLocationComplete;
			if (evdoStream0ApplicationLocationComplete != null)
			{
				EvdoStream0ApplicationLocationComplete.FormatMessage(evdoStream0ApplicationLocationComplete, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
