namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDTX_E_DCH_TTI_2ms
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDTX_E_DCH_TTI_2ms ie, FormatData formatData, TextDecoderContext context)
        {
            string parameterString = string.Empty;

            parameterString = string.Format("{0}", UE_DTX_Cycle1_2msTable.Lookup(ie.ue_dtx_Cycle1_2ms));
            formatData.AddField("ue-dtx-Cycle1-2ms", parameterString);

            parameterString = string.Empty;

            parameterString = string.Format("{0}", UE_DTX_Cycle2_2msTable.Lookup(ie.ue_dtx_Cycle2_2ms));
            formatData.AddField("ue-dtx-Cycle2-2ms", parameterString);

            parameterString = string.Empty;

            parameterString = string.Format("{0}", MAC_DTX_Cycle_2msTable.Lookup(ie.mac_dtx_Cycle_2ms));
            formatData.AddField("mac-dtx-Cycle-2ms", parameterString);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDTX_E_DCH_TTI_2ms ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDTX_E_DCH_TTI_2ms ie)
        {
            return "DTX_E_DCH_TTI_2ms";
        }
    }
}
