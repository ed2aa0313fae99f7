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
    public static class IeEARFCNRange {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEARFCNRange ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("earfcn", IeEARFCN.GetValueText( ie.earfcn));
            IeEARFCN.FormatIE(ie.earfcn, formatData, context);
            formatData.EndIE();
            if ((null != ie.OptionalearfcnExt)) {
                formatData.BeginIE("earfcnExt", IeEARFCNExtension.GetValueText( ie.OptionalearfcnExt));
                IeEARFCNExtension.FormatIE(ie.OptionalearfcnExt, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEARFCNRange ie) {
            return String.Empty;
        }
        
        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeEARFCNRange ie) {
            return "EARFCNRange";
        }
    }
}

#pragma warning restore 1591
