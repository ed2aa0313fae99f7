namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeROHC_PacketSizeList_r4
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeROHC_PacketSizeList_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string text_1_ = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("ROHC-PacketSizeList-r4", string.Empty);
                foreach(global::NORRIRA.Decoder.Messages.L3.IeROHC_PacketSize_r4 value_1_ in ie._sequence_1)
                {
                    text_1_ = string.Format("{0}", value_1_.ROHC_PacketSize_r4);
                    formatData.BeginArrayItem(text_1_);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeROHC_PacketSizeList_r4 ie)
        {
            string _value_0_ = string.Empty;
            return _value_0_;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeROHC_PacketSizeList_r4 ie)
        {
            return "ROHC_PacketSizeList_r4";
        }
    }
}
