namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 1572, 1573, 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUEInformationRequest_r9_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationRequest_r9_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string v = string.Empty;
                if ((ie.rach_ReportReq_r9 == 0))
                {
                    v = "False";
                }
                else
                {
                    v = "True";
                }
                formatData.AddField("rach_ReportReq_r9", v);
            }
            {
                string v = string.Empty;
                if ((ie.rlf_ReportReq_r9 == 0))
                {
                    v = "False";
                }
                else
                {
                    v = "True";
                }
                formatData.AddField("rlf_ReportReq_r9", v);
            }
            if ((ie.OptionalnonCriticalExtension != null))
            {
                formatData.BeginIE("OptionalnonCriticalExtension", IeUEInformationRequest_v930_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeUEInformationRequest_v930_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationRequest_r9_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationRequest_r9_IEs ie)
        {
            return "UEInformationRequest_r9_IEs";
        }
    }
}
