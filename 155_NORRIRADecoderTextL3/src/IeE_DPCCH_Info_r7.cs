using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_DPCCH_Info_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DPCCH_Info_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// E-DPCCH-Info-r7
			// ∟ e-DPCCH-DPCCH-PowerOffset: 
			// E-DPCCH-DPCCH-PowerOffset
			formatData.BeginIE("e-DPCCH-DPCCH-PowerOffset", ie.e_DPCCH_DPCCH_PowerOffset.GetValueText());
			ie.e_DPCCH_DPCCH_PowerOffset.FormatIE(formatData, context);
			formatData.EndIE();
			// ∟ happyBit-DelayCondition: 
			// Lookup as follows
			// Table: HappyBit_DelayConditionTable
			// Condition not evaluated
			formatData.AddField(
				"happyBit-DelayCondition", 
				string.Format("{0}", HappyBit_DelayConditionTable.Lookup(ie.happyBit_DelayCondition)));
			// ∟ e-TFC-Boost-Info: 
			// E-TFC-Boost-Info-r7
			// O
			if (ie.Optionale_TFC_Boost_Info != null)
			{
				formatData.BeginIE("e-TFC-Boost-Info", ie.Optionale_TFC_Boost_Info.GetValueText());
				ie.Optionale_TFC_Boost_Info.FormatIE(formatData, context);
				formatData.EndIE();
			}
			// ∟ e-DPDCH-PowerInterpolation: 
			// BOOLEAN
			// O
			if (ie.Optionale_DPDCH_PowerInterpolation != null)
			{
				string value = string.Empty;
				if (ie.Optionale_DPDCH_PowerInterpolation == 0)
				{
					value = "False";
				}
				else
				{
					value = "True";
				}
				formatData.AddField("e-DPDCH-PowerInterpolation", value);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DPCCH_Info_r7 ie)
		{
            return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DPCCH_Info_r7 ie)
		{
			return "E_DPCCH_Info_r7";
		}
	}
}
