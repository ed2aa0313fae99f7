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
    public static class IeHandoverFromUtranFailure_v860ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUtranFailure_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.Optionaleutra_Message != null)
            {
                formatData.BeginIE("eutra-Message", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.Optionaleutra_Message.eutra_Message));
                ie.Optionaleutra_Message.eutra_Message.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUtranFailure_v860ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUtranFailure_v860ext_IEs ie)
        {
            return "HandoverFromUtranFailure_v860ext_IEs";
        }
    }
}
