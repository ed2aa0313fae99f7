using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGANSS_SAT_Info_Almanac_SBASecefList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_SBASecefList ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{



            string value = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GANSS-SAT-Info-Almanac-SBASecefList", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(value);
				//GANSS_SAT_Info_Almanac_SBASecef
				IeGANSS_SAT_Info_Almanac_SBASecef.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_SBASecefList ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_SBASecefList ie)
		{
			return "GANSS_SAT_Info_Almanac_SBASecefList";
		}
	} // class
} // namespace
