using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HISI_INT_VERSION_LTE_UE_HANDOVER_LATENCY_VERSION_1)]
    [DisplayName("UE Handover Latency Version 1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconUeHandoverLatencyVersion1
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHandoverLatencyVersion1 message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("HiSiliconUeHandoverLatencyVersion1", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("MAC HO Interrupt Time", message.MacHoInterruptTime);
				formatData.AddField("PDCP HO Interrupt Time", message.PdcpHoInterruptTime);
				formatData.AddField("RLC HO Interrupt Time", message.RlcHoInterruptTime);
				formatData.BeginIE("MAC HO Info", IeHandoverDelayInfo.GetValueText(message.MacHoInfo));
				IeHandoverDelayInfo.FormatIE(message.MacHoInfo, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("RLC HO Info", IeHandoverDelayInfo.GetValueText(message.RlcHoInfo));
				IeHandoverDelayInfo.FormatIE(message.RlcHoInfo, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("PDCP HO Info", IeHandoverDelayInfo.GetValueText(message.PdcpHoInfo));
				IeHandoverDelayInfo.FormatIE(message.PdcpHoInfo, formatData, context);
				formatData.EndIE();
				formatData.AddField("MAC Rx L3 RA Ind Time", message.MacRxL3RaIndTime);
				formatData.AddField("MAC Tx Preamble Time", message.MacTxPreambleTime);
				formatData.AddField("MAC RA Cmp Ind Time", message.MacRaCmpIndTime);
				formatData.AddField("MAC Data Stop Time", message.MacDataStopTime);
				formatData.AddField("MAC Data Cont Time", message.MacDataContTime);
				formatData.AddField("MAC Rx First Ul Grant Time", message.MacRxFirstUlGrantTime);
				formatData.AddField("MAC Rx Last Ul Grant Time", message.MacRxLastUlGrantTime);
				formatData.AddField("RLC Data Stop Time", message.RlcDataStopTime);
				formatData.AddField("RLC Data Cont Time", message.RlcDataContTime);
				formatData.AddField("PDCP Data Stop Time", message.PdcpDataStopTime);
				formatData.AddField("PDCP Data Cont Time", message.PdcpDataContTime);
				return;
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHandoverLatencyVersion1 hiSiliconUeHandoverLatencyVersion = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeHandoverLatencyVersion1;
			if (hiSiliconUeHandoverLatencyVersion != null)
			{
				HiSiliconUeHandoverLatencyVersion1.FormatMessage(hiSiliconUeHandoverLatencyVersion, formatData, context);
				result = true;
			}
			return result;
		}
    }
}
