namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Text of the CHOICE HS-SCCH-LessInfo-r7 (3GPP TS 25.331 10.3.6.36oa): continue, or a new operation.
    /// The formatters of the r7 and later messages call it; it stood nowhere and is written from them and from
    /// 354's IeHS_SCCH_LessInfo_r7, in the style of this part's other CHOICE formatters.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_LessInfo_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_LessInfo_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalnewOperation != null)
            {
                formatData.BeginIE("newOperation", IeHS_SCCH_Less_NewOperation.GetValueText(ie.OptionalnewOperation));
                IeHS_SCCH_Less_NewOperation.FormatIE(ie.OptionalnewOperation, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_LessInfo_r7 ie)
        {
            if (ie._choice_2 == 0)
            {
                return "continue";
            }
            else if (ie._choice_2 == 1)
            {
                return "newOperation";
            }
            return "ERROR Unknown choice";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_LessInfo_r7 ie)
        {
            return "HS-SCCH-LessInfo-r7";
        }
    }
}
