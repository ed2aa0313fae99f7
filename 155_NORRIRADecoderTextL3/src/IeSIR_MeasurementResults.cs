using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IeSIR_MeasurementResults
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIR_MeasurementResults ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			formatData.BeginIE("tfcs-ID", NORRIRA.Decoder.Text.L3.IeTFCS_IdentityPlain.GetValueText(ie.tfcs_ID));
			NORRIRA.Decoder.Text.L3.IeTFCS_IdentityPlain.FormatIE(ie.tfcs_ID, formatData, context);
			formatData.EndIE();
			
			
			formatData.BeginIE("sir-TimeslotList", NORRIRA.Decoder.Text.L3.IeSIR_TimeslotList.GetValueText(ie.sir_TimeslotList));
			NORRIRA.Decoder.Text.L3.IeSIR_TimeslotList.FormatIE(ie.sir_TimeslotList, formatData, context);
			formatData.EndIE();
			
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIR_MeasurementResults ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSIR_MeasurementResults ie)
       {
           return "SIR_MeasurementResults";
       }

	}
}
