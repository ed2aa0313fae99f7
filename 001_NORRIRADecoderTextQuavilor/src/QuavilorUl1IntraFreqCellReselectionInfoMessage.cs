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
	[Message((MessageIdentity)42898)]
	[DisplayName("UL1 Intra-Frequency Cell Reselection Info Message")]
	public static class QuavilorUl1IntraFreqCellReselectionInfoMessage
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1IntraFreqCellReselectionInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(L3.FormatL3MessageMethodName, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeTimestamp.GetName(message.Timestamp),  IeTimestamp.GetValueText(message.Timestamp)); IeTimestamp.FormatIE(message.Timestamp, formatData, context); formatData.EndIE();
				formatData.AddField("ReselInfoNum", message.ReselInfoNum);
				string itemName = string.Empty;
				if (message.IntraFrequencyCellReselection != null)
				{
					formatData.BeginArray("intraFrequencyCellReselection", string.Empty);
					foreach (var item in message.IntraFrequencyCellReselection)
					{
						formatData.BeginArrayItem(itemName);
						formatData.AddField("SrcCode", item.SrcCode);
						formatData.AddField("CpichRscp", item.CpichRscp);
						formatData.AddField("CpichEcNo", item.CpichEcNo);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				
			}

		}
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;
			var msg = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1IntraFreqCellReselectionInfoMessage;

			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				isFormatted = true;
			}

			return isFormatted;
		}
	}
}
