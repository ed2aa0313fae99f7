#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_Codes {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Codes ie, FormatData formatData, TextDecoderContext context) {
        }
        
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Codes ie) {
            String str = String.Empty;
            str = String.Format("{0}", ie.HS_SCCH_Codes);
            return str;
        }
        
        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Codes ie) {
            return "HS_SCCH_Codes";
        }
    }
}

#pragma warning restore 1591
