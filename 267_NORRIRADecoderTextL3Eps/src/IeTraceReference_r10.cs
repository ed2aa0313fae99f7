namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Framework.Text;
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTraceReference_r10
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeTraceReference_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("plmn_Identity_r10", IePLMN_Identity.GetValueText(ie.plmn_Identity_r10));
			IePLMN_Identity.FormatIE(ie.plmn_Identity_r10, formatData, context);
			formatData.EndIE();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (null != ie._OctetStringArray_traceId_r10)
			{
				foreach (byte b in ie._OctetStringArray_traceId_r10)
				{
					sb.Append(string.Format("{0:x2}", b));
				}
			}
			string temp = sb.ToString();
			string text = string.Empty;
			if (null != ie._OctetStringArray_traceId_r10)
			{
				formatData.BeginArray("traceId_r10:", temp);
				foreach (byte b in ie._OctetStringArray_traceId_r10)
				{
					text = string.Format("0x{0:x2}", b);
					formatData.BeginArrayItem(text);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeTraceReference_r10 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeTraceReference_r10 ie)
		{
			return "TraceReference_r10";
		}
	}
}
