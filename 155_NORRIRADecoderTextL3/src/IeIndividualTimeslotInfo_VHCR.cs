using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	using DM=NORRIRA.DataModel;

	/// <summary>
	/// Formatting support for IeIndividualTimeslotInfo_VHCR
	/// </summary>
	// EMPSL UserCodeRegionStart "usings"
	// EMPSL UserCodeRegionEnd
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIndividualTimeslotInfo_VHCR
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo_VHCR ie, FormatData formatData, TextDecoderContext context)
		{
			// EMPSL UserCodeRegionStart "FormatIE"
			formatData.BeginIE("timeslotNumber", IeTimeslotNumber.GetValueText(ie.timeslotNumber));
			IeTimeslotNumber.FormatIE(ie.timeslotNumber, formatData, context);
			formatData.EndIE();
			string strtfci_Existence = string.Empty;
			if( ie.tfci_Existence == 0 )
			{
				strtfci_Existence = @"False";
			}
			else
			{
				strtfci_Existence = @"True";
			}
			formatData.AddField("tfci-Existence", strtfci_Existence);
			formatData.BeginIE("midambleShiftAndBurstType-VHCR", IeMidambleShiftAndBurstType_VHCR.GetValueText(ie.midambleShiftAndBurstType_VHCR));
			IeMidambleShiftAndBurstType_VHCR.FormatIE(ie.midambleShiftAndBurstType_VHCR, formatData, context);
			formatData.EndIE();
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo_VHCR ie )
		{
			// EMPSL UserCodeRegionStart "GetValueText"
			string strRetVal = string.Empty;
			return strRetVal;
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo_VHCR ie )
		{
			// EMPSL UserCodeRegionStart "GetName"
			return "IndividualTimeslotInfo_VHCR";
			// EMPSL UserCodeRegionEnd
		}
		
		// EMPSL UserCodeRegionStart "methods"
		// EMPSL UserCodeRegionEnd
	}
}
