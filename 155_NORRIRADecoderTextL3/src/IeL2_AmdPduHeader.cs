namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL2_AmdPduHeader
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeL2_AmdPduHeader ie, FormatData formatData, TextDecoderContext context )
        {
			formatData.AddField("D/C", String.Format("({0}) {1}", ie.D_C, NORRIRA.Decoder.Text.L3.Tables.RLC_D_CTable.Lookup(ie.D_C)));
			formatData.AddField("Sequence Number", ie.SequenceNumber);
			formatData.AddField("Polling bit (P)", String.Format("({0}) {1}", ie.P, NORRIRA.Decoder.Text.L3.Tables.RLC_PollingBitTable.Lookup(ie.P)));
			formatData.AddField("Header Extension Type (HE)", String.Format("({0}) {1}", ie.HE, NORRIRA.Decoder.Text.L3.Tables.RLC_HETable.Lookup(ie.HE)));
        }
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeL2_AmdPduHeader ie )
        {
            string valueText = String.Empty;
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeL2_AmdPduHeader ie )
        {
            return "PDU Header";
        }
    }
}
