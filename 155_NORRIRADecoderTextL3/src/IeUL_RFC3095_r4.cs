namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_RFC3095_r4
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUL_RFC3095_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string text_1_ = string.Empty;
            text_1_ = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.CID_InclusionInfo_r4Table.Lookup(ie.dummy1));
            formatData.AddField("dummy1", text_1_);
            if(true == ie.Optionalmax_CID.HasValue)
            {
                formatData.AddField("max-CID", ie.Optionalmax_CID);
            }
            formatData.BeginIE("dummy", global::NORRIRA.Decoder.Text.L3.IeROHC_PacketSizeList_r4.GetValueText(ie.dummy));
            global::NORRIRA.Decoder.Text.L3.IeROHC_PacketSizeList_r4.FormatIE(ie.dummy, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUL_RFC3095_r4 ie)
        {
            string _value_0_ = string.Empty;
            return _value_0_;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUL_RFC3095_r4 ie)
        {
            return "UL_RFC3095_r4";
        }
    }
}
