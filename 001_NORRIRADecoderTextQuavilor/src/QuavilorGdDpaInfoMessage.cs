using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Xml.Schema;
using System.Xml.Serialization;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)42883)]
	[DisplayName("GD DPA Info Message")]
	public static class QuavilorGdDpaInfoMessage
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorGdDpaInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(L3.FormatL3MessageMethodName, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
			}

		}
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;
			var msg = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorGdDpaInfoMessage;

			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				isFormatted = true;
			}

			return isFormatted;
		}
	}
}
