using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePritatroGprs_MCS_CS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pritatro.IePritatroGprs_MCS_CS ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pritatro.IePritatroGprs_MCS_CS ie)
        {
            string mC_CS = String.Empty;
            if (ie.OptionalEDGE != null)
                mC_CS = String.Format("CS{0}", ie.OptionalEDGE.MCS);
            else if (ie.OptionalGPRS != null)
                mC_CS = String.Format("CS{0}", ie.OptionalGPRS.CS);
            else
                mC_CS = "Query Status";

            return mC_CS;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pritatro.IePritatroGprs_MCS_CS ie)
        {
            return "MC-CS";
        }
    }
}
