namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
	
	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_SizeInfo
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeRLC_SizeInfo ie, FormatData formatData, TextDecoderContext context )
        {
			formatData.AddField("rlc-SizeIndex", ie.rlc_SizeIndex);
        }
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeRLC_SizeInfo ie )
        {
            string valueText = String.Empty;
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeRLC_SizeInfo ie )
        {
            return "RLC_SizeInfo";
        }
    }
}
