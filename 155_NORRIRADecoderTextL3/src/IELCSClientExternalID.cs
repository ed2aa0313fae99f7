namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLCSClientExternalID
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLCSClientExternalID ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalisdnAddressString != null)
            {
                formatData.BeginIE(IeISDNAddressString.GetName(ie.OptionalisdnAddressString), IeISDNAddressString.GetValueText(ie.OptionalisdnAddressString));
                IeISDNAddressString.FormatIE(ie.OptionalisdnAddressString, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalextensionContainer != null)
            {
                formatData.BeginIE(IeSS_ExtensionContainer.GetName(ie.OptionalextensionContainer), IeSS_ExtensionContainer.GetValueText(ie.OptionalextensionContainer));
                IeSS_ExtensionContainer.FormatIE(ie.OptionalextensionContainer, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCSClientExternalID ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeLCSClientExternalID ie)
        {
			return "LCSClientExternalID";
        }
    }
}
