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
    public static class IeMaxDAT_Retransmissions
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMaxDAT_Retransmissions ie, FormatData formatData, TextDecoderContext context)
        {
            string text_1_ = string.Empty;
            text_1_ = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.MaxDATTable.Lookup(ie.maxDAT));
            formatData.AddField("maxDAT", text_1_);
            string text_2_ = string.Empty;
            text_2_ = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.TimerMRWTable.Lookup(ie.timerMRW));
            formatData.AddField("timerMRW", text_2_);
            string text_3_ = string.Empty;
            text_3_ = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.MaxMRWTable.Lookup(ie.maxMRW));
            formatData.AddField("maxMRW", text_3_);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMaxDAT_Retransmissions ie)
        {
            string _value_0_ = string.Empty;
            return _value_0_;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMaxDAT_Retransmissions ie)
        {
            return "MaxDAT_Retransmissions";
        }
    }
}
