using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupChannelModeReport_Type_5_Data
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_5_Data ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* AmrLimitsData                 *******
			// **********************************
			string arrayIndexStr = string.Empty;
			if(ie.AmrLimitsData!=null)
			{
				formatData.BeginArray("amrLimitsData", string.Empty);
				foreach(NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_5_Data.AmrLimitsDataElement el in ie.AmrLimitsData)
				{
					formatData.BeginArrayItem(arrayIndexStr);
			
					// Threshold
					formatData.AddField("threshold",
						string.Format("{0} ({1})", el.threshold, AmrThresholdTable.Lookup((uint)el.threshold)));
					
					// Hysteresis
					formatData.AddField("hysteresis",
						string.Format("{0} ({1})", el.hysteresis, AmrHysteresisTable.Lookup((uint)el.hysteresis)));

					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_5_Data ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_5_Data ie)
		{
			return "TupChannelModeReport_Amr";
		}
	} //< TupChannelModeReport_Type_5_Data
} //< Namespace
