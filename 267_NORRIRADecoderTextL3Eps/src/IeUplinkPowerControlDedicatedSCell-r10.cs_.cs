using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUplinkPowerControlDedicatedSCell_r10
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicatedSCell_r10 ie, FormatData formatData, TextDecoderContext context)
		{
            string s;

            formatData.AddField("p0-UE-PUSCH-r10",ie.p0_UE_PUSCH_r10);
			s = ((ie.deltaMCS_Enabled_r10 == IeUplinkPowerControlDedicatedSCell_r10_deltaMCS_Enabled_r10.en0)
			        ? "En0"
			        : (ie.deltaMCS_Enabled_r10 == IeUplinkPowerControlDedicatedSCell_r10_deltaMCS_Enabled_r10.en1)
			            ? "En1"
			            : "Unknown");
			formatData.AddField("deltaMCS-Enabled-r10", s);
			s = (ie.accumulationEnabled_r10 == IeUplinkPowerControlDedicatedSCell_r10_accumulationEnabled_r10.@true)
			    ? "True"
			    : "False";
			formatData.AddField("accumulationEnabled-r10", s);
			formatData.AddField("pSRS-Offset-r10", ie.pSRS_Offset_r10);
			if (ie.OptionalpSRS_OffsetAp_r10 != null)
			{
                formatData.AddField("pSRS-OffsetAp-r10", ie.OptionalpSRS_OffsetAp_r10);
			}
			
			if (ie.OptionalextensionBit0 != null)
			{
                formatData.AddField("extensionBit0", ie.OptionalextensionBit0.Value);

				if (ie.OptionalfilterCoefficient_r10 != null)
				{
					s = string.Empty;
					s = string.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.FilterCoefficientTable.Lookup(ie.OptionalfilterCoefficient_r10.Value));
	                formatData.AddField("filterCoefficient-r10", s);
	            }
				
				if (ie.OptionalfilterCoefficient_r10Extension != null)
				{
	                formatData.BeginIE("filterCoefficient-r10-v1130", IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalfilterCoefficient_r10Extension));
					NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalfilterCoefficient_r10Extension, formatData, context);
					formatData.EndIE();
				}
			}
			
			s = (ie.pathlossReferenceLinking_r10 == IeUplinkPowerControlDedicatedSCell_r10_pathlossReferenceLinking_r10.pCell)
			    ? "PCell"
			    : (ie.pathlossReferenceLinking_r10 == IeUplinkPowerControlDedicatedSCell_r10_pathlossReferenceLinking_r10.sCell)
			        ? "SCell"
			        : "Unknown";
			formatData.AddField("pathlossReferenceLinking-r10", s);
        }

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicatedSCell_r10 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicatedSCell_r10 ie)
		{
			return "UplinkPowerControlDedicatedSCell_r10";
		}
	}


}
