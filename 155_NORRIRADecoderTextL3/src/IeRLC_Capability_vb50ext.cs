namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_Capability_vb50ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaltotalRLC_AM_BufferSize != null)
            {
                string strtotalRLC_AM_BufferSize = string.Empty;
                strtotalRLC_AM_BufferSize = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.TotalRLC_AM_BufferSize_vb50extTable.Lookup(ie.OptionaltotalRLC_AM_BufferSize.Value)));
                formatData.AddField("totalRLC-AM-BufferSize", strtotalRLC_AM_BufferSize);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_vb50ext ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_vb50ext ie)
        {
            return "RLC_Capability_vb50ext";
        }
    }
}
