using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLogMeasReport_r10
	{
		public static void FormatIE(this Messages.L3Eps.IeLogMeasReport_r10 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("absoluteTimeStamp-r10", IeAbsoluteTimeInfo_r10.GetValueText(ie.absoluteTimeStamp_r10));
			IeAbsoluteTimeInfo_r10.FormatIE(ie.absoluteTimeStamp_r10, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("traceReference-r10", IeTraceReference_r10.GetValueText(ie.traceReference_r10));
			IeTraceReference_r10.FormatIE(ie.traceReference_r10, formatData, context);
			formatData.EndIE();
			StringBuilder stringBuilder = new StringBuilder();
			if (ie._OctetStringArray_traceRecordingSessionRef_r10 != null)
			{
				foreach (byte b in ie._OctetStringArray_traceRecordingSessionRef_r10)
				{
					stringBuilder.Append($"{b:X2} ");
				}
			}
			string instance = stringBuilder.ToString();
			string text = string.Empty;
			if (ie._OctetStringArray_traceRecordingSessionRef_r10 != null)
			{
				formatData.BeginArray("traceRecordingSessionRef-r10", instance);
				foreach (byte b2 in ie._OctetStringArray_traceRecordingSessionRef_r10)
				{
					text = $"{b2:X2}";
					formatData.BeginArrayItem(text);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			StringBuilder stringBuilder2 = new StringBuilder();
			if (ie._OctetStringArray_tce_Id_r10 != null)
			{
				foreach (byte b3 in ie._OctetStringArray_tce_Id_r10)
				{
					stringBuilder2.Append($"{b3:X2} ");
				}
			}
			string instance2 = stringBuilder2.ToString();
			string text2 = string.Empty;
			if (ie._OctetStringArray_tce_Id_r10 != null)
			{
				formatData.BeginArray("tce-Id-r10", instance2);
				foreach (byte b4 in ie._OctetStringArray_tce_Id_r10)
				{
					text2 = $"{b4:X2}";
					formatData.BeginArrayItem(text2);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.BeginIE("logMeasInfoList-r10", IeLogMeasInfoList_r10.GetValueText(ie.logMeasInfoList_r10));
			IeLogMeasInfoList_r10.FormatIE(ie.logMeasInfoList_r10, formatData, context);
			formatData.EndIE();
			if (ie.OptionallogMeasAvailable_r10 != null)
			{
				formatData.BeginIE("logMeasAvailable-r10", IeDummyIE.GetValueText(ie.OptionallogMeasAvailable_r10));
				IeDummyIE.FormatIE(ie.OptionallogMeasAvailable_r10, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalExtension != null)
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}

		public static string GetValueText(this Messages.L3Eps.IeLogMeasReport_r10 ie)
		{
			return string.Empty;
		}

		public static string GetName(this Messages.L3Eps.IeLogMeasReport_r10 ie)
		{
			return "LogMeasReport-r10";
		}
	}
}
