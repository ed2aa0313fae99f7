using System;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_FDPCH_InfoPerRL_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_FDPCH_InfoPerRL_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = "";
            strValue = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.PCPICH_UsageForChannelEstTable.Lookup(ie.pCPICH_UsageForChannelEst));
            formatData.AddField("pCPICH-UsageForChannelEst", strValue);
            formatData.BeginIE("fdpch-FrameOffset", ie.fdpch_FrameOffset.GetValueText());
            ie.fdpch_FrameOffset.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalsecondaryCPICH_Info != null)
            {
                formatData.BeginIE("secondaryCPICH-Info", ie.OptionalsecondaryCPICH_Info.GetValueText());
                ie.OptionalsecondaryCPICH_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsecondaryScramblingCode != null)
            {
                formatData.BeginIE("secondaryScramblingCode", ie.OptionalsecondaryScramblingCode.GetValueText());
                ie.OptionalsecondaryScramblingCode.FormatIE(formatData, context);
                formatData.EndIE();
            }

            formatData.AddField("dl-ChannelisationCode", ie.dl_ChannelisationCode);
            formatData.BeginIE("tpc-CombinationIndex", ie.tpc_CombinationIndex.GetValueText());
            ie.tpc_CombinationIndex.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_FDPCH_InfoPerRL_r6 ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_FDPCH_InfoPerRL_r6 ie)
        {
            return "DL_FDPCH_InfoPerRL_r6";
        }
    }
}
