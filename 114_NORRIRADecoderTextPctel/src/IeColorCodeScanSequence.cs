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
    public static class IeColorCodeScanSequence
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeScanSequence ie, FormatData formatData, TextDecoderContext context)
        {
            string idxInfix = string.Empty;
            
            if (ie.Blocks != null)
            {
                formatData.BeginArray( "Blocks", string.Empty);
                foreach (var subIe in ie.Blocks)
                {
                    formatData.BeginArrayItem(idxInfix);
                    formatData.BeginIE(subIe.Block.GetName(), subIe.Block.GetValueText());
                    subIe.Block.FormatIE(formatData, context);
                    formatData.EndIE();
    
                    formatData.EndArrayItem();
                }
    
                formatData.EndArray();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeScanSequence ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeScanSequence ie)
        {
            return "Color Code Scan Sequence";
        }
    }
    
}
