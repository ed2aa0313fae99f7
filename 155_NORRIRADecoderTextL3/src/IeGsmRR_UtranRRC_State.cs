namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmRR_UtranRRC_State
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGsmRR_UtranRRC_State ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("GRS", string.Format("({0}) {1}", ie.GRS, GRSTypeTable.Lookup(ie.GRS)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGsmRR_UtranRRC_State ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGsmRR_UtranRRC_State ie)
        {
            return "GSM RR/UTRAN RRC State";
        }
    }

}
