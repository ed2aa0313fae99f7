namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRfPathDataBlockSequence
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeRfPathDataBlockSequence ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            string arrayIndexStr = string.Empty;
            
            if (ie.RfPathDataBlocks != null)
            {
                formatData.BeginArray("RfPathDataBlocks", string.Empty);
                
                {
                    foreach (NORRIRA.Decoder.Messages.Pctel.IeRfPathDataBlockSequence.RfPathDataBlocksElement ieRfPathDataBlocksItem in ie.RfPathDataBlocks)
                    {
                        formatData.BeginArrayItem(arrayIndexStr);
                        formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeRfPathDataBlock.GetName(ieRfPathDataBlocksItem.RfPathDataBlock), NORRIRA.Decoder.Text.Pctel.IeRfPathDataBlock.GetValueText(ieRfPathDataBlocksItem.RfPathDataBlock));
                        NORRIRA.Decoder.Text.Pctel.IeRfPathDataBlock.FormatIE(ieRfPathDataBlocksItem.RfPathDataBlock, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                }
                formatData.EndArray();
            }
                   
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeRfPathDataBlockSequence ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeRfPathDataBlockSequence ie)
        {
            return "Rf Path Data Block Sequence";
        }
    }
}
