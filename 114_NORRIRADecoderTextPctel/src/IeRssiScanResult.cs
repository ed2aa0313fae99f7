namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRssiScanResult
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeRssiScanResult ie, FormatData formatData, TextDecoderContext context)
        {
            string idxInfix = string.Empty;
            
            if (ie.RssiScanDataBlocks != null)
            {
                formatData.BeginArray( "RssiScanDataBlocks", string.Empty);
                foreach (var subIe in ie.RssiScanDataBlocks)
                {
                    formatData.BeginArrayItem(idxInfix);
                    formatData.BeginIE(subIe.RssiScanDataBlock.GetName(), subIe.RssiScanDataBlock.GetValueText());
                    subIe.RssiScanDataBlock.FormatIE(formatData, context);
                    formatData.EndIE();
    
                    formatData.EndArrayItem();
                }
    
                formatData.EndArray();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeRssiScanResult ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeRssiScanResult ie)
        {
            return "Rssi Scan Result";
        }
    }
    
}
