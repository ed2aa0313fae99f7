namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeForbiddenAffectCell_LCR_r4
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCell_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("tdd", global::NORRIRA.Decoder.Text.L3.IePrimaryCCPCH_Info_LCR_r4.GetValueText(ie.tdd));
            global::NORRIRA.Decoder.Text.L3.IePrimaryCCPCH_Info_LCR_r4.FormatIE(ie.tdd, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCell_LCR_r4 ie)
        {
            string _value_0_ = string.Empty;
            return _value_0_;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeForbiddenAffectCell_LCR_r4 ie)
        {
            return "ForbiddenAffectCell_LCR_r4";
        }
    }
}
