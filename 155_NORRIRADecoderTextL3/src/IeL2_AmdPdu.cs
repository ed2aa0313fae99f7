namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
	
	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL2_AmdPdu
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeL2_AmdPdu ie, FormatData formatData, TextDecoderContext context )
        {
			IeL2_AmdPduHeader.FormatIE(ie.Header, formatData, context);
			
			if (ie.OptionallengthIndicatorArray != null)
			{
				IeL2_RLC_LengthIndicatorArray.FormatIE(ie.OptionallengthIndicatorArray, formatData, context);
			}
        }
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeL2_AmdPdu ie )
        {
            string valueText = String.Empty;
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeL2_AmdPdu ie )
        {
            return "L2_AmdPdu";
        }
    }
}
