using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IeUE_Positioning_GPS_DGPS_Corrections_r9
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_DGPS_Corrections_r9 ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			String imageBaseName = string.Empty;

			
			formatData.BeginIE("gps-TOW", NORRIRA.Decoder.Text.L3.IeGPS_TOW_1sec.GetValueText(ie.gps_TOW));
			NORRIRA.Decoder.Text.L3.IeGPS_TOW_1sec.FormatIE(ie.gps_TOW, formatData, context);
			formatData.EndIE();
			imageBaseName = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.DiffCorrectionStatusTable.Lookup(ie.statusHealth));

			formatData.AddField("statusHealth", imageBaseName);
			
			formatData.BeginIE("dgps-CorrectionSatInfoList", NORRIRA.Decoder.Text.L3.IeDGPS_CorrectionSatInfoList_r9.GetValueText(ie.dgps_CorrectionSatInfoList));
			NORRIRA.Decoder.Text.L3.IeDGPS_CorrectionSatInfoList_r9.FormatIE(ie.dgps_CorrectionSatInfoList, formatData, context);
			formatData.EndIE();
			
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_DGPS_Corrections_r9 ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_DGPS_Corrections_r9 ie)
       {
           return "UE_Positioning_GPS_DGPS_Corrections_r9";
       }

	}
}
