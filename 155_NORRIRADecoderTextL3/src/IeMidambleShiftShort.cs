namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMidambleShiftShort
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftShort ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftShort ie)
        {
            string _value_0_ = string.Empty;
            _value_0_ = string.Format("{0}", ie.MidambleShiftShort);
            return _value_0_;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftShort ie)
        {
            return "MidambleShiftShort";
        }
    }
}
