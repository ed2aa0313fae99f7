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
	[Message((NORRIRA.IdentityRepository.MessageIdentity)20742)]
	[DisplayName("RACH Transmission Report")]
	public static class TvpRachTransmissionReport
	{
		private static void FormatMessage(msg.TvpRachTransmissionReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (FormatMessageMethod != null)
				{
					FormatMessageMethod.Invoke(null, new object[] {message, formatData, context});
				}
				formatData.AddField("ASC", (object)message.ASC);
				formatData.AddField("Persistency Value", (object)message.PersistencyValue);
				formatData.AddField("Preamble Max", (object)message.PreambleMax);
				formatData.AddField("Preamble Num", (object)message.PreambleNum);
				IeTvpTxResult.FormatIE(message.TxResult, formatData, context);
				IeTvpRachTime.FormatIE(message.TxTime, formatData, context);
				formatData.AddField("TFCI", (object)message.TFCI);
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context) 
		{
			bool result = false;
			if (message is msg.TvpRachTransmissionReport)
			{
				FormatMessage((msg.TvpRachTransmissionReport)message, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
