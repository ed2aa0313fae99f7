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
	[Message((NORRIRA.IdentityRepository.MessageIdentity)20764)]
	[DisplayName("Inter-Frequency event FDD")]
	public static class TvpInterFrequencyEventFdd
	{
		private static void FormatMessage(msg.TvpInterFrequencyEventFdd message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (FormatMessageMethod != null)
				{
					FormatMessageMethod.Invoke(null, new object[] {message, formatData, context});
				}
				formatData.BeginIE(IeInterFreqEventID.GetName(message.Id), IeInterFreqEventID.GetValueText(message.Id));
				IeInterFreqEventID.FormatIE(message.Id, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context) 
		{
			bool result = false;
			if (message is msg.TvpInterFrequencyEventFdd)
			{
				FormatMessage((msg.TvpInterFrequencyEventFdd)message, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
