namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBandwidthCode
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeBandwidthCode ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.Value), string.Format("Band Code {0}", NORRIRA.Decoder.Text.Pctel.Tables.BandwidthCodesTableTable.Lookup((uint)ie.Value.Value)));
            NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.Value, formatData, context);
            formatData.EndIE();
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeBandwidthCode ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeBandwidthCode ie)
        {
            return "Bandwidth Code";
        }
    }
}
