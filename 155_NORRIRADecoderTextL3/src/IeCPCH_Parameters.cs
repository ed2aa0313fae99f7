using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCPCH_Parameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCPCH_Parameters ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalinitialPriorityDelayList != null)
            {
                formatData.BeginIE("initialPriorityDelayList", IeInitialPriorityDelayList.GetValueText(ie.OptionalinitialPriorityDelayList));
                ie.OptionalinitialPriorityDelayList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("backoffControlParams", IeBackoffControlParams.GetValueText(ie.backoffControlParams));
            ie.backoffControlParams.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("powerControlAlgorithm", IePowerControlAlgorithm.GetValueText(ie.powerControlAlgorithm));
            ie.powerControlAlgorithm.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("dl-DPCCH-BER", IeDL_DPCCH_BER.GetValueText(ie.dl_DPCCH_BER));
            ie.dl_DPCCH_BER.FormatIE(formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCPCH_Parameters ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCPCH_Parameters ie)
        {
            return "CPCH_Parameters";
        }
    }
}
