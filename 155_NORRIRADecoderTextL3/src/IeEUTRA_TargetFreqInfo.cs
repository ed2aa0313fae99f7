using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IeEUTRA_TargetFreqInfo
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_TargetFreqInfo ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			formatData.BeginIE("dlEUTRACarrierFreq", NORRIRA.Decoder.Text.L3.IeEARFCN.GetValueText(ie.dlEUTRACarrierFreq));
			NORRIRA.Decoder.Text.L3.IeEARFCN.FormatIE(ie.dlEUTRACarrierFreq, formatData, context);
			formatData.EndIE();
			
			
			if (ie.OptionaleutraBlacklistedCellPerFreqList!= null)
			{
			formatData.BeginIE("eutraBlacklistedCellPerFreqList", NORRIRA.Decoder.Text.L3.IeEUTRA_BlacklistedCellPerFreqList.GetValueText(ie.OptionaleutraBlacklistedCellPerFreqList));
			NORRIRA.Decoder.Text.L3.IeEUTRA_BlacklistedCellPerFreqList.FormatIE(ie.OptionaleutraBlacklistedCellPerFreqList, formatData, context);
			formatData.EndIE();
			}
			
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_TargetFreqInfo ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_TargetFreqInfo ie)
       {
           return "EUTRA_TargetFreqInfo";
       }


	}
}
