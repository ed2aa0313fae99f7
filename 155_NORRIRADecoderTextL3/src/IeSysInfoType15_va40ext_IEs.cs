using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType15_va40ext_IEs
	{
	 
		/// <summary>
		/// Formats the specified IE onto the formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_va40ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			
			
			formatData.BeginIE("ue-Positioning-GPS-ReferenceTime", (System.Object)IeUE_Positioning_GPS_ReferenceTime_va40ext.GetValueText(ie.ue_Positioning_GPS_ReferenceTime));
			IeUE_Positioning_GPS_ReferenceTime_va40ext.FormatIE(ie.ue_Positioning_GPS_ReferenceTime, formatData, context);
			formatData.EndIE();
			
		
		}

		/// <summary>
		/// Returns the string representation of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_va40ext_IEs ie )
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_va40ext_IEs ie )
		{
			return "SysInfoType15_va40ext_IEs";
		}
		
		
	}
}
