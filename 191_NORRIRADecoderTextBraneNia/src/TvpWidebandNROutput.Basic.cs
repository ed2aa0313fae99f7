using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [DisplayName("WBNR Output")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.TvpWidebandNROutput)]
	public static class TvpWidebandNROutput
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpWidebandNROutput message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Internal", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeVoiceData.GetName(message.Data), NORRIRA.Decoder.Text.BraneNia.IeVoiceData.GetValueText(message.Data));
				NORRIRA.Decoder.Text.BraneNia.IeVoiceData.FormatIE(message.Data, formatData, context);
				formatData.EndIE();

			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageIsSuccessfullyFormated = false;
			{
				NORRIRA.Decoder.Messages.BraneNia.TvpWidebandNROutput m = message as NORRIRA.Decoder.Messages.BraneNia.TvpWidebandNROutput;
				if (m != null)
				{
					FormatMessage(m, formatData, context);
					messageIsSuccessfullyFormated = true;
				}
			}
			return messageIsSuccessfullyFormated;
		}
	}
}
