using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType15_1_v920ext_IEs
	{

		/// <summary>
		/// Outputs the fields and values of IeSysInfoType15_1_v920ext_IEs to the specified field collection.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1_v920ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			//IE
			formatData.BeginIE("ue-positioning-GPS-DGPS-Corrections", IeUE_Positioning_GPS_DGPS_Corrections_v920ext.GetValueText(ie.ue_positioning_GPS_DGPS_Corrections));
			ie.ue_positioning_GPS_DGPS_Corrections.FormatIE(formatData: formatData, context: context);

			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1_v920ext_IEs ie)
		{
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1_v920ext_IEs ie)
		{
			return "SysInfoType15_1_v920ext_IEs";
		}
	}
}
