using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IePRACH_RACH_Info_LCR_v770ext
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_RACH_Info_LCR_v770ext ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			formatData.BeginIE("e-RUCCH-Sync-UL-Codes-Bitmap", NORRIRA.Decoder.Text.L3.IeSync_UL_Codes_Bitmap.GetValueText(ie.e_RUCCH_Sync_UL_Codes_Bitmap));
			NORRIRA.Decoder.Text.L3.IeSync_UL_Codes_Bitmap.FormatIE(ie.e_RUCCH_Sync_UL_Codes_Bitmap, formatData, context);
			formatData.EndIE();
			
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_RACH_Info_LCR_v770ext ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_RACH_Info_LCR_v770ext ie)
       {
           return "PRACH_RACH_Info_LCR_v770ext";
       }


	}
}
