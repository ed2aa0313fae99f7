namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_PDU_Size
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeRLC_PDU_Size ie, FormatData formatData, TextDecoderContext context )
        {
			formatData.BeginIE("OctetModeRLC-SizeInfoType1", IeOctetModeRLC_SizeInfoType1.GetValueText(ie.containedType));
				IeOctetModeRLC_SizeInfoType1.FormatIE(ie.containedType, formatData, context);
			formatData.EndIE();
        }
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeRLC_PDU_Size ie )
        {
            string valueText = String.Empty;
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeRLC_PDU_Size ie )
        {
            return "RLC-PDU-Size";
        }
    }
}
