using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	using DM=NORRIRA.DataModel;

	/// <summary>
	/// Formatting support for IeDL_RLC_StatusInfo
	/// </summary>
	// EMPSL UserCodeRegionStart "usings"
	// EMPSL UserCodeRegionEnd
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_RLC_StatusInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_StatusInfo ie, FormatData formatData, TextDecoderContext context)
		{
			// EMPSL UserCodeRegionStart "FormatIE"
			string strtimerStatusProhibit;
			if ( ie.OptionaltimerStatusProhibit != null )
			{
				strtimerStatusProhibit = string.Empty;
				strtimerStatusProhibit = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TimerStatusProhibitTable.Lookup(ie.OptionaltimerStatusProhibit.Value));
				formatData.AddField("timerStatusProhibit", strtimerStatusProhibit);
			}
			if ( ie.Optionaldummy != null )
			{
				string strdummy = string.Empty;
				strdummy = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TimerEPCTable.Lookup(ie.Optionaldummy.Value));
				formatData.AddField("dummy", strdummy);
			}
			string strmissingPDU_Indicator = string.Empty;
			if( ie.missingPDU_Indicator == 0 )
			{
				strmissingPDU_Indicator = @"False";
			}
			else
			{
				strmissingPDU_Indicator = @"True";
			}
			formatData.AddField("missingPDU-Indicator", strmissingPDU_Indicator);
			if ( ie.OptionaltimerStatusPeriodic != null )
			{
				string strtimerStatusPeriodic = string.Empty;
				strtimerStatusPeriodic = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TimerStatusPeriodicTable.Lookup(ie.OptionaltimerStatusPeriodic.Value));
				formatData.AddField("timerStatusPeriodic", strtimerStatusPeriodic);
			}
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeDL_RLC_StatusInfo ie )
		{
			// EMPSL UserCodeRegionStart "GetValueText"
			string strRetVal = string.Empty;
			return strRetVal;
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeDL_RLC_StatusInfo ie )
		{
			// EMPSL UserCodeRegionStart "GetName"
			return "DL_RLC_StatusInfo";
			// EMPSL UserCodeRegionEnd
		}
		
		// EMPSL UserCodeRegionStart "methods"
		// EMPSL UserCodeRegionEnd
	}
}
