using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// UE_Positioning_GANSS_ReferenceTime
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_ReferenceTime
	{
		/// <summary>
		/// Formats the specified IE
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">The object to receive formatted data</param>
		/// <param name="context">Provides context for the current decoding session</param>
		public static void FormatIE(this IE.IeUE_Positioning_GANSS_ReferenceTime ie, FormatData formatData, TextDecoderContext context)
		{
			string str = string.Empty;
   			if (ie.OptionalganssDay.HasValue)
			{
				formatData.AddField("ganssDay", ie.OptionalganssDay);
			}
			formatData.AddField("ganssTod", ie.ganssTod);
			if (ie.OptionalganssTodUncertainty.HasValue)
			{
				formatData.AddField("ganssTodUncertainty", ie.OptionalganssTodUncertainty);
			}
			if (ie.OptionalganssTimeId.HasValue)
			{
				formatData.AddField("ganssTimeId", ie.OptionalganssTimeId);
			}
			if (ie.Optionalutran_ganssreferenceTime != null)
			{
				formatData.AddField("timingOfCellFrames", ie.Optionalutran_ganssreferenceTime.timingOfCellFrames);
				str = String.Empty;
				if (ie.Optionalutran_ganssreferenceTime._choice_2 == 0)
				{
					str = "fdd";
				}
				else if (ie.Optionalutran_ganssreferenceTime._choice_2 == 1)
				{
					str = "tdd";
				}
				else
				{
					str = "ERROR Unknown choice" ;
				}
				formatData.AddField("mode", str);
				if (ie.Optionalutran_ganssreferenceTime.Optionalfddprimary_CPICH_Info != null)
				{
					formatData.BeginIE("primary-CPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalutran_ganssreferenceTime.Optionalfddprimary_CPICH_Info));
					IePrimaryCPICH_Info.FormatIE(ie.Optionalutran_ganssreferenceTime.Optionalfddprimary_CPICH_Info, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionalutran_ganssreferenceTime.OptionaltddcellParameters != null)
				{
					formatData.BeginIE("cellParameters", IeCellParametersID.GetValueText(ie.Optionalutran_ganssreferenceTime.OptionaltddcellParameters));
					IeCellParametersID.FormatIE(ie.Optionalutran_ganssreferenceTime.OptionaltddcellParameters, formatData, context);
					formatData.EndIE();
				}
				formatData.AddField("referenceSfn", ie.Optionalutran_ganssreferenceTime.referenceSfn);
			}
			if (ie.Optionaltutran_ganss_driftRate.HasValue)
			{
				string proxyName2 = String.Empty;
				proxyName2 = String.Format("{0}", Tutran_Ganss_DriftRateTable.Lookup(ie.Optionaltutran_ganss_driftRate.Value));
				formatData.AddField("tutran-ganss-driftRate", proxyName2);
			}
		}

		/// <summary>
		/// Returns string representation of IE Value
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>Representation of IE Value suitable for text label</returns>
		public static string GetValueText(this IE.IeUE_Positioning_GANSS_ReferenceTime ie)
		{
   			string representationOfIeValue = String.Empty;
 			return representationOfIeValue;

		}

		/// <summary>
		/// Returns string representation of IE name
		/// </summary>
		/// <param name="ie">IE instance to format</param>
		/// <returns>IE name</returns>
		public static string GetName(this IE.IeUE_Positioning_GANSS_ReferenceTime ie)
		{
			return "UE_Positioning_GANSS_ReferenceTime"; 
		}
	}
}
