using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUplinkAdditionalTimeslots_VHCR
	{
		///<summary>
		/// FormatIE method
		/// Default implementation for the FormatIE method
		///
		/// Implementation Notes:
		/// Outputs the content of each of the parameters based on the constraints imposed by ASN1
		/// parameters
		///
		/// </summary>
		/// <param name="formatData">A FormatData instance used to format and outure output.</param>
		/// <param name="context">A context providing protocol and configuration specific information.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots_VHCR ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string txt_2 = string.Empty;
			if (ie._choice_2 == 0)
			{
				txt_2 = "sameAsLast";
			}
			else if (ie._choice_2 == 1)
			{
				txt_2 = "newParameters";
			}
			else
			{
				txt_2 = "ERROR Unknown choice";
			}
			(formatData).AddField("parameters", txt_2);
			if ((object)ie.OptionalsameAsLasttimeslotNumber != null)
			{
				(formatData).BeginIE("timeslotNumber", IeTimeslotNumber.GetValueText(ie.OptionalsameAsLasttimeslotNumber));
				IeTimeslotNumber.FormatIE((ie.OptionalsameAsLasttimeslotNumber), formatData, context);
				(formatData).EndIE();
			}
			if ((object)ie.OptionalnewParameters != null)
			{
				(formatData).BeginIE("individualTimeslotInfo", IeIndividualTimeslotInfo_VHCR.GetValueText(ie.OptionalnewParameters.individualTimeslotInfo));
				IeIndividualTimeslotInfo_VHCR.FormatIE((ie.OptionalnewParameters.individualTimeslotInfo), formatData, context);
				(formatData).EndIE();
				(formatData).BeginIE("ul-TS-ChannelisationCodeList", IeUL_TS_ChannelisationCodeList.GetValueText(ie.OptionalnewParameters.ul_TS_ChannelisationCodeList));
				IeUL_TS_ChannelisationCodeList.FormatIE((ie.OptionalnewParameters.ul_TS_ChannelisationCodeList), formatData, context);
				(formatData).EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots_VHCR ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots_VHCR ie)
		{
			return "UplinkAdditionalTimeslots_VHCR";
		}
	}
}
