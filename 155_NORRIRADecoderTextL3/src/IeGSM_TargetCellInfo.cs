using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IeGSM_TargetCellInfo
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSM_TargetCellInfo ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			String imageBaseName = string.Empty;

			
			formatData.BeginIE("bcch-ARFCN", NORRIRA.Decoder.Text.L3.IeBCCH_ARFCN.GetValueText(ie.bcch_ARFCN));
			NORRIRA.Decoder.Text.L3.IeBCCH_ARFCN.FormatIE(ie.bcch_ARFCN, formatData, context);
			formatData.EndIE();
			imageBaseName = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.Frequency_BandTable.Lookup(ie.frequency_band));

			formatData.AddField("frequency-band", imageBaseName);

			if (ie.Optionalbsic!= null)
			{
			formatData.BeginIE("bsic", NORRIRA.Decoder.Text.L3.IeBSIC.GetValueText(ie.Optionalbsic));
			NORRIRA.Decoder.Text.L3.IeBSIC.FormatIE(ie.Optionalbsic, formatData, context);
			formatData.EndIE();
			}
			
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSM_TargetCellInfo ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IeGSM_TargetCellInfo ie)
       {
           return "GSM_TargetCellInfo";
       }

	}
}
