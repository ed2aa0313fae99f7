namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlindScanIdBlockList
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeBlindScanIdBlockList ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            string arrayIndexStr = string.Empty;
            
            if (ie.BlindScanIdBlocks != null)
            {
                formatData.BeginArray("BlindScanIdBlocks", string.Empty);
                
                {
                    foreach (NORRIRA.Decoder.Messages.Pctel.IeBlindScanIdBlockList.BlindScanIdBlocksElement ieBlindScanIdBlocksItem in ie.BlindScanIdBlocks)
                    {
                        formatData.BeginArrayItem(arrayIndexStr);
                        formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeBlindScanIdBlock.GetName(ieBlindScanIdBlocksItem.BlindScanIdBlock), NORRIRA.Decoder.Text.Pctel.IeBlindScanIdBlock.GetValueText(ieBlindScanIdBlocksItem.BlindScanIdBlock));
                        NORRIRA.Decoder.Text.Pctel.IeBlindScanIdBlock.FormatIE(ieBlindScanIdBlocksItem.BlindScanIdBlock, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                }
                formatData.EndArray();
            }
                   
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanIdBlockList ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanIdBlockList ie)
        {
            return "Blind Scan Id Block List";
        }
    }
}
