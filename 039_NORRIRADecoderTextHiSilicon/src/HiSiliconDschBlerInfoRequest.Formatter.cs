using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[DisplayName("DSCH BLER Info Request")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)65369)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class HiSiliconDschBlerInfoRequest
	{
		static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDschBlerInfoRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// format variations
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageVariations", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				// format message contents
				formatData.AddField("MessageId", message.MessageId);
				string fieldValue = string.Empty;
				fieldValue = string.Format("{0}", StartSwitch16Table.Lookup(message.StartSwitch));
				formatData.AddField("StartSwitch", fieldValue);
				formatData.AddField("ReportPeriod", message.ReportPeriod);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;

			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDschBlerInfoRequest specificMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDschBlerInfoRequest;
			if (specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}
}
