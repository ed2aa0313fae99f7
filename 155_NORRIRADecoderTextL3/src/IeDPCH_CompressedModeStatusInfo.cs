using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDPCH_CompressedModeStatusInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeStatusInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("tgps-Reconfiguration-CFN", IeTGPS_Reconfiguration_CFN.GetValueText(ie.tgps_Reconfiguration_CFN));
            IeTGPS_Reconfiguration_CFN.FormatIE(ie.tgps_Reconfiguration_CFN, formatData, context);
            formatData.EndIE();

            string tmpStr = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("tgp-SequenceShortList", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tmpStr);
                    IeTGP_SequenceShort.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeStatusInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeStatusInfo ie)
        {
            return "DPCH_CompressedModeStatusInfo";
        }
    }
}
