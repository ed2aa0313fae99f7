using System.Collections.Generic;
using System.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUpCrl
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeUpCrl ie, FormatData formatData, TextDecoderContext context)
        {
            // TxTs_Num -> TxTsNum
            formatData.AddField("TxTsNum", ie.TxTsNum);
            // TxRepetitionPeriod -> TxRepetitionPeriod
            formatData.AddField("TxRepetitionPeriod", ie.TxRepetitionPeriod);
            // TxRepetitionLen -> TxRepetitionLen
            formatData.AddField("TxRepetitionLen", ie.TxRepetitionLen);
            // UlcctrchOffset -> UlcctrchOffset
            formatData.AddField("UlcctrchOffset", ie.UlcctrchOffset);
            // MaxAllowedUlTxPower -> MaxAllowedUlTxPower
            formatData.AddField("MaxAllowedUlTxPower", ie.MaxAllowedUlTxPower);
            // powerLevel -> PowerLevel
            formatData.AddField("PowerLevel", ie.PowerLevel);
            // tpcStepSize -> TpcStepSize
            formatData.AddField("TpcStepSize", ie.TpcStepSize);
            // ssStepSize -> SsStepSize
            formatData.AddField("SsStepSize", ie.SsStepSize);
            // ssFrequency -> SsFrequency
            formatData.AddField("SsFrequency", ie.SsFrequency);
            // uldpchOffset -> UlDpchOffset
            formatData.AddField("UlDpchOffset", ie.UlDpchOffset);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeUpCrl ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeUpCrl ie)
        {
            return "Uplink Power Control Response Information List";
        }
    }
}
