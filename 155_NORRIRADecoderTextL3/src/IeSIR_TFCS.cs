namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIR_TFCS {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIR_TFCS ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("TFCS-IdentityPlain", IeTFCS_IdentityPlain.GetValueText(ie.containedType));
            IeTFCS_IdentityPlain.FormatIE(ie.containedType, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIR_TFCS ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIR_TFCS ie) {
            return "SIR-TFCS";
        }
    }
}
