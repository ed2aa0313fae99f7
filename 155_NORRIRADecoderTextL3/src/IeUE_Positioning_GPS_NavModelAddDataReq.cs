namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    		
    	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_NavModelAddDataReq
    {
        		
         public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_NavModelAddDataReq ie, FormatData formatData, TextDecoderContext context)
        {
         	formatData.AddField("gps-Week", ie.gps_Week);
         	formatData.AddField("gps-Toe", ie.gps_Toe);
         	formatData.AddField("tToeLimit", ie.tToeLimit);
         	
            formatData.BeginIE("satDataList", IeSatDataList.GetValueText(ie.satDataList));	
            
            IeSatDataList.FormatIE(ie.satDataList, formatData, context);
            
            formatData.EndIE();	
        }    	
        		
    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_NavModelAddDataReq ie)
    	{
        	return string.Empty;
    	}
    	
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_NavModelAddDataReq ie)
        {
            return "UE_Positioning_GPS_NavModelAddDataReq";
        }    	
    }
}
