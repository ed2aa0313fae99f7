namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Framework.Text;
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTMGI_r9
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeTMGI_r9 ie, FormatData formatData, TextDecoderContext context)
		{
			string choice = string.Empty;
			if (0 == ie._choice_2)
			{
				choice = "plmn_Index_r9";
			}
			else if (1 == ie._choice_2)
			{
				choice = "explicitValue_r9";
			}
			else
			{
				choice = "Absent";
			}
			
			formatData.AddField("Choice:", choice);
			if (null != ie.Optionalplmn_Index_r9)
			{
				formatData.AddField("plmn_Index_r9", ie.Optionalplmn_Index_r9);
			}
			if (null != ie.OptionalexplicitValue_r9)
			{
				formatData.BeginIE("explicitValue_r9", IePLMN_Identity.GetValueText(ie.OptionalexplicitValue_r9));
				IePLMN_Identity.FormatIE(ie.OptionalexplicitValue_r9, formatData, context);
				formatData.EndIE();
			}
			System.Text.StringBuilder serviceId = new System.Text.StringBuilder();
			if (null != ie._OctetStringArray_serviceId_r9)
			{
				foreach (byte b in ie._OctetStringArray_serviceId_r9)
				{
					serviceId.Append(string.Format("{0:x2}", b));
				}
			}
			string temp = serviceId.ToString();
			
			string serviceIdBytes = string.Empty;
			if (null != ie._OctetStringArray_serviceId_r9)
			{
				formatData.BeginArray("serviceId_r9", temp);
				foreach (byte b in ie._OctetStringArray_serviceId_r9)
				{
					serviceIdBytes = string.Format("0x{0:x2}", b);
					formatData.BeginArrayItem(serviceIdBytes);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeTMGI_r9 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeTMGI_r9 ie)
		{
			return "TMGI_r9";
		}
	}
}
