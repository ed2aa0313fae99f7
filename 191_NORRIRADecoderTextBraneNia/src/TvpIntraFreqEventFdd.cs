#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Text.BraneNia;
    using System.Text;
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using msg = NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using msg_L3 = NORRIRA.Decoder.Messages.L3;
    using msg_L3Eps = NORRIRA.Decoder.Messages.L3Eps;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)20750)]
	[DisplayName("Intra-frequency event FDD")]
	public static class TvpIntraFreqEventFdd
	{
		private static void FormatMessage(msg.TvpIntraFreqEventFdd message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (FormatMessageMethod != null)
				{
					FormatMessageMethod.Invoke(null, new object[] {message, formatData, context});
				}
				formatData.BeginIE("Event ID", IeIntraEventID.GetValueText(message.Id));
				IeIntraEventID.FormatIE(message.Id, formatData, context);
				formatData.EndIE();
				formatData.AddField("Uarfcn", (object)message.Uarfcn);
				ushort Primary_scrambling_code = 0;
				string Arr_text = string.Empty;
				if (message.ScramblingCodes != null)
				{
					formatData.BeginArray("Scrambling Codes", string.Empty);
					foreach (ushort Primary_scrambling_code_loopVariable in message.ScramblingCodes)
					{
						Primary_scrambling_code = Primary_scrambling_code_loopVariable;
						Arr_text = string.Format("[{0}]", (object)Primary_scrambling_code);
						formatData.BeginArrayItem(Arr_text);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context) 
		{
			bool result = false;
			if (message is msg.TvpIntraFreqEventFdd)
			{
				FormatMessage((msg.TvpIntraFreqEventFdd)message, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
