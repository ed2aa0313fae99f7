namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReject_v6f0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_v6f0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalcountingCompletion != null)
            {
                formatData.BeginIE("countingCompletion: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalcountingCompletion));
                ie.OptionalcountingCompletion.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_v6f0ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_v6f0ext_IEs ie)
        {
            return "RRCConnectionReject_v6f0ext_IEs";
        }
    }
}
