namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Text;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility.Tables;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCHCapacityRequest_v590ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCHCapacityRequest_v590ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalprimaryCCPCH_RSCP_delta != null) {
                    formatData.BeginIE("primaryCCPCH-RSCP-delta", IeDeltaRSCP.GetValueText(ie.OptionalprimaryCCPCH_RSCP_delta));
                    IeDeltaRSCP.FormatIE(ie.OptionalprimaryCCPCH_RSCP_delta, formatData, context);
                    formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCHCapacityRequest_v590ext ie)

        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCHCapacityRequest_v590ext ie)
        {
            return "PUSCHCapacityRequest_v590ext";
        }
    }
}
