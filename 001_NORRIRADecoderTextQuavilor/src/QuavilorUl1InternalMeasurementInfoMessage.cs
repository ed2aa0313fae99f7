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
	[Message((MessageIdentity)42896)]
	[DisplayName("UL1 Internal Measurement Info Message")]
	public static class QuavilorUl1InternalMeasurementInfoMessage
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InternalMeasurementInfoMessage message, FormatData formatData, TextDecoderContext context)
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
			var msg = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1InternalMeasurementInfoMessage;

			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				isFormatted = true;
			}

			return isFormatted;
		}
	}
}
