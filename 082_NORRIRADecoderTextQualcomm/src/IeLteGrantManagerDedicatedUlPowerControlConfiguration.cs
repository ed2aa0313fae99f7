using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteGrantManagerDedicatedUlPowerControlConfiguration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerDedicatedUlPowerControlConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            string accumulationEnabled = string.Empty;
            accumulationEnabled = string.Format("0x{0:X2}", ie.AccumulationEnabled);
            formatData.AddField("Accumulation Enabled", accumulationEnabled);
            formatData.AddField("P0_UE_PUSCH", ie.P0UePusch);
            formatData.AddField("P0_UE_PUCCH", ie.P0UePucch);
            string deltaMcsEnabled = string.Empty;
            deltaMcsEnabled = string.Format("0x{0:X2}", ie.DeltaMcsEnabled);
            formatData.AddField("Delta_Mcs_Enabled", deltaMcsEnabled);
            formatData.AddField("P_SRS_OFFSET", ie.P_SrsOffset);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerDedicatedUlPowerControlConfiguration ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerDedicatedUlPowerControlConfiguration ie)
        {
            return "Msgset Stats IE";
        }
    }
}
