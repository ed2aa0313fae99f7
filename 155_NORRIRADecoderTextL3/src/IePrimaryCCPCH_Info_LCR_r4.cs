namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePrimaryCCPCH_Info_LCR_r4
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4 ie, FormatData formatData, TextDecoderContext context )
        {
			string booleanText = String.Empty;
			if( ie.tstd_Indicator == 0 ) {
					booleanText = "False";
				} else {
					booleanText = "True";
				}
			formatData.AddField("tstd-Indicator", booleanText);
			
			if( ie.OptionalcellParametersID != null )
			{
				formatData.BeginIE("cellParametersID", IeCellParametersID.GetValueText(ie.OptionalcellParametersID));
					IeCellParametersID.FormatIE(ie.OptionalcellParametersID, formatData, context);
				formatData.EndIE();
			}
			
			{
				string sctdText = String.Empty;
				if( ie.sctd_Indicator == 0 ) {
					sctdText = "False";
				} else {
					sctdText = "True";
				}
				formatData.AddField("sctd-Indicator", sctdText);
			}
        }
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4 ie )
        {
            string valueText = String.Empty;
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4 ie )
        {
            return "PrimaryCCPCH_Info_LCR_r4";
        }
    }
}
