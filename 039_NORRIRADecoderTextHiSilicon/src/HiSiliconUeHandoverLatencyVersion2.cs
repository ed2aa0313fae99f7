using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HISI_INT_VERSION_LTE_UE_HANDOVER_LATENCY)]
    [DisplayName("UE Handover Latency Version 2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconUeHandoverLatencyVersion2
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHandoverLatencyVersion2 message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			MethodInfo methodInfo;
			if (message.TryDecodeMessage())
			{
				methodInfo = TextUtility.GetFormatMessageMethod("HiSiliconUeHandoverLatencyVersion2", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				IeHoLatency.FormatIE(message.HoLatency, formatData, context);
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHandoverLatencyVersion2 hiSiliconUeHandoverLatencyVersion = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHandoverLatencyVersion2;
			if (hiSiliconUeHandoverLatencyVersion != null)
			{
				HiSiliconUeHandoverLatencyVersion2.FormatMessage(hiSiliconUeHandoverLatencyVersion, formatData, context);
				result = true;
			}
			return result;
		}
    }
}
