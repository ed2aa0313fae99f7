using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IeRB_InformationSetup_r7
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetup_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			formatData.BeginIE("rb-Identity", NORRIRA.Decoder.Text.L3.IeRB_Identity.GetValueText(ie.rb_Identity));
			NORRIRA.Decoder.Text.L3.IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context);
			formatData.EndIE();
			
			
			if (ie.Optionalpdcp_Info!= null)
			{
			formatData.BeginIE("pdcp-Info", NORRIRA.Decoder.Text.L3.IePDCP_Info_r4.GetValueText(ie.Optionalpdcp_Info));
			NORRIRA.Decoder.Text.L3.IePDCP_Info_r4.FormatIE(ie.Optionalpdcp_Info, formatData, context);
			formatData.EndIE();
			}
			
			
			formatData.BeginIE("rlc-InfoChoice", NORRIRA.Decoder.Text.L3.IeRLC_InfoChoice_r7.GetValueText(ie.rlc_InfoChoice));
			NORRIRA.Decoder.Text.L3.IeRLC_InfoChoice_r7.FormatIE(ie.rlc_InfoChoice, formatData, context);
			formatData.EndIE();
			
			
			formatData.BeginIE("rb-MappingInfo", NORRIRA.Decoder.Text.L3.IeRB_MappingInfo_r7.GetValueText(ie.rb_MappingInfo));
			NORRIRA.Decoder.Text.L3.IeRB_MappingInfo_r7.FormatIE(ie.rb_MappingInfo, formatData, context);
			formatData.EndIE();
			
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetup_r7 ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetup_r7 ie)
       {
           return "RB_InformationSetup_r7";
       }

	}
}
