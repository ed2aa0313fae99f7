namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMessageDataBlockSequence
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeMessageDataBlockSequence ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            string arrayIndexStr = string.Empty;
            
            if (ie.Blocks != null)
            {
                formatData.BeginArray("Blocks", string.Empty);
                
                {
                    foreach (NORRIRA.Decoder.Messages.Pctel.IeMessageDataBlockSequence.BlocksElement ieBlocksItem in ie.Blocks)
                    {
                        formatData.BeginArrayItem(arrayIndexStr);
                        formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeColorCodeL3Message.GetName(ieBlocksItem.Block), NORRIRA.Decoder.Text.Pctel.IeColorCodeL3Message.GetValueText(ieBlocksItem.Block));
                        NORRIRA.Decoder.Text.Pctel.IeColorCodeL3Message.FormatIE(ieBlocksItem.Block, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                }
                formatData.EndArray();
            }
                   
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeMessageDataBlockSequence ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeMessageDataBlockSequence ie)
        {
            return "Message Data Block Sequence";
        }
    }
}
