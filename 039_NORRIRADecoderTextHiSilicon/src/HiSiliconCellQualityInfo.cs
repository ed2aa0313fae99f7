using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Text;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using System.Reflection;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Cell Quality Info")]
	[Message(65356u)]
	public static class HiSiliconCellQualityInfo
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCellQualityInfo message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("MessageId", message.MessageId);
				formatData.AddField("Raw CRS RX 0 RSRP", message.RawCrsRx0Rsrp);
				formatData.AddField("Raw CRS RX 1 RSRP", message.RawCrsRx1Rsrp);
				formatData.AddField("Average SINR", string.Format("{0} dB", message.AverageSinr), new object[0]);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCellQualityInfo hiSiliconCellQualityInfo = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCellQualityInfo;
			if (hiSiliconCellQualityInfo != null)
			{
				HiSiliconCellQualityInfo.FormatMessage(hiSiliconCellQualityInfo, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
