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
    public static class IeDL_RFC3095_r4
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDL_RFC3095_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string text_1_ = string.Empty;
            text_1_ = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.CID_InclusionInfo_r4Table.Lookup(ie.dummy));
            formatData.AddField("dummy", text_1_);
            if(true == ie.Optionalmax_CID.HasValue)
            {
                formatData.AddField("max-CID", ie.Optionalmax_CID);
            }
            if(true == ie.OptionalreverseDecompressionDepth.HasValue)
            {
                formatData.AddField("reverseDecompressionDepth", ie.OptionalreverseDecompressionDepth);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDL_RFC3095_r4 ie)
        {
            string _value_0_ = string.Empty;
            return _value_0_;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeDL_RFC3095_r4 ie)
        {
            return "DL_RFC3095_r4";
        }
    }
}
