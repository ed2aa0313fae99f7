// NOTE: Generated code, do not edit
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReject_v860ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalredirectionInfo != null)
            {
                formatData.BeginIE("redirectionInfo", IeRedirectionInfo_v860ext.GetValueText(ie.OptionalredirectionInfo));
                IeRedirectionInfo_v860ext.FormatIE(ie.OptionalredirectionInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_v860ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_v860ext_IEs ie)
        {
            string name = "RRCConnectionReject_v860ext_IEs";
            return name;
        }
    }
}
