// NOTE: Generated code, do not edit
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRequest_NonCriticalExts_va40_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_NonCriticalExts_va40_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrcConnectionRequest-va40ext", IeRRCConnectionRequest_va40ext_IEs.GetValueText(ie.rrcConnectionRequest_va40ext));
            IeRRCConnectionRequest_va40ext_IEs.FormatIE(ie.rrcConnectionRequest_va40ext, formatData, context);
            formatData.EndIE();

            if (ie.Optionalv9b0NonCriticalExtensions != null)
            {
                formatData.BeginIE("rrcConnectionRequest-v9b0ext", IeRRCConnectionRequest_v9b0ext_IEs.GetValueText(ie.Optionalv9b0NonCriticalExtensions.rrcConnectionRequest_v9b0ext));
                IeRRCConnectionRequest_v9b0ext_IEs.FormatIE(ie.Optionalv9b0NonCriticalExtensions.rrcConnectionRequest_v9b0ext, formatData, context);
                formatData.EndIE();

                if (ie.Optionalv9b0NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null)
                {
                    formatData.BeginIE("rrcConnectionRequest-vb50ext", IeRRCConnectionRequest_vb50ext_IEs.GetValueText(ie.Optionalv9b0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.rrcConnectionRequest_vb50ext));
                    IeRRCConnectionRequest_vb50ext_IEs.FormatIE(ie.Optionalv9b0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.rrcConnectionRequest_vb50ext, formatData, context);
                    formatData.EndIE();

                }

            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_NonCriticalExts_va40_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_NonCriticalExts_va40_IEs ie)
        {
            string name = "RRCConnectionRequest_NonCriticalExts_va40_IEs";
            return name;
        }
    }
}
