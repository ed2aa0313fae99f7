using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBurstQualityTCH_F2
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBurstQualityTCH_F2 ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* block                 *******
			// **********************************
			string arrayIndexStr = string.Empty;
			if(ie.block != null)
			{
				formatData.BeginArray("tch_Fr_Sch2ul", string.Empty);
				foreach(NORRIRA.Decoder.Messages.Tup.IeBurstQualityTCH_F2Element el in ie.block)
				{
					arrayIndexStr = string.Format("{0}/{1}", el.metricLeft, el.metricRight);
					formatData.BeginArrayItem(arrayIndexStr);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBurstQualityTCH_F2 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBurstQualityTCH_F2 ie)
		{
			return "BurstQualityTCH_F2";
		}
	} //< BurstQualityTCH_F2
} //< Namespace
