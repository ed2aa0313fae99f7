using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[DisplayName("WCDMA Access Stratum Cell Change Request")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)64553)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class HiSiliconWasCellChgReq
	{
		static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWasCellChgReq message, FormatData formatData, TextDecoderContext context)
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
				string fieldValue = string.Empty;
				fieldValue = string.Format("{0}", GuSwitchTable.Lookup(message.GuSwitch));
				formatData.AddField("GuSwitch", fieldValue);
				formatData.AddField("ReportType", message.ReportType);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;

			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWasCellChgReq specificMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWasCellChgReq;
			if (specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}
}
