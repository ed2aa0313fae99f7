using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRelease_CCCH_r5_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_r5_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("RRCConnectionRelease-CCCH-r4-IEs", NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_CCCH_r4_IEs.GetValueText(ie.containedType));
            NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_CCCH_r4_IEs.FormatIE(ie.containedType, formatData, context);
            formatData.EndIE();
        } //end method

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_r5_IEs ie)
        {
            string s = string.Empty;
            return s;
        } //end method

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_r5_IEs ie)
        {
            string s = "RRCConnectionRelease-CCCH-r5-IEs";
            return s;
        } //end method
    } // end class
} //end namespace
