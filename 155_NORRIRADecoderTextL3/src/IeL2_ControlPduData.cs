namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL2_ControlPduData
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeL2_ControlPduData ie, FormatData formatData, TextDecoderContext context )
        {
			formatData.AddField("D/C", String.Format("({0}) {1}", ie.D_C, NORRIRA.Decoder.Text.L3.Tables.RLC_D_CTable.Lookup(ie.D_C)));
			formatData.AddField("PDU Type", String.Format("({0}) {1}", ie.RlcPduType, NORRIRA.Decoder.Text.L3.Tables.RlcPduTypeTable.Lookup(ie.RlcPduType)));
			
			if (ie.OptionalSufi != null)
			{
				IeL2_RlcSufi.FormatIE(ie.OptionalSufi, formatData, context);
			}
			
			if (ie.OptionalRES_OR_RESACK != null)
			{
				formatData.AddField("RSN", ie.OptionalRES_OR_RESACK.RSN);
				formatData.AddField("HFNI", ie.OptionalRES_OR_RESACK.HFNI);
			}
			
        }
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeL2_ControlPduData ie )
        {
            string valueText = String.Empty;
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeL2_ControlPduData ie )
        {
            return "PDU Header";
        }
    }
}
