using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeDL_DPCH_InfoPerRL_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_r7 ie, FormatData formatData, TextDecoderContext context)
        {
                string tmpStr = string.Empty;
                if (ie._choice_2 == 0)
                {
                    tmpStr = @"fdd";
                }
                else
                if (ie._choice_2 == 1)
                {
                    tmpStr = @"tdd";
                }
                else
                {
                    tmpStr = @"ERROR Unknown choice";
                }
                formatData.AddField("DL-DPCH-InfoPerRL-r7", tmpStr);
            if(ie.Optionalfdd != null){
                tmpStr = string.Empty;
                tmpStr = string.Format("{0}", Tables.PCPICH_UsageForChannelEstTable.Lookup(ie.Optionalfdd.pCPICH_UsageForChannelEst));
                formatData.AddField("pCPICH-UsageForChannelEst", tmpStr);
                formatData.BeginIE("dpch-FrameOffset", ie.Optionalfdd.dpch_FrameOffset.GetValueText());
                ie.Optionalfdd.dpch_FrameOffset.FormatIE(formatData, context);
                formatData.EndIE();
                if(ie.Optionalfdd.OptionalsecondaryCPICH_Info != null){
                    formatData.BeginIE("secondaryCPICH-Info", ie.Optionalfdd.OptionalsecondaryCPICH_Info.GetValueText());
                    ie.Optionalfdd.OptionalsecondaryCPICH_Info.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("dl-ChannelisationCodeList", ie.Optionalfdd.dl_ChannelisationCodeList.GetValueText());
                ie.Optionalfdd.dl_ChannelisationCodeList.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.BeginIE("tpc-CombinationIndex", ie.Optionalfdd.tpc_CombinationIndex.GetValueText());
                ie.Optionalfdd.tpc_CombinationIndex.FormatIE(formatData, context);
                formatData.EndIE();
                if(ie.Optionalfdd.OptionalpowerOffsetTPC_pdpdch != null){
                    formatData.BeginIE("powerOffsetTPC-pdpdch", ie.Optionalfdd.OptionalpowerOffsetTPC_pdpdch.GetValueText());
                    ie.Optionalfdd.OptionalpowerOffsetTPC_pdpdch.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionalfdd.OptionalclosedLoopTimingAdjMode.HasValue){
                tmpStr = string.Empty;
                tmpStr = string.Format("{0}", Tables.ClosedLoopTimingAdjModeTable.Lookup(ie.Optionalfdd.OptionalclosedLoopTimingAdjMode.Value));
                formatData.AddField("closedLoopTimingAdjMode", tmpStr);
                }
            }
            if(ie.Optionaltdd != null){
                if(ie.Optionaltdd.Optionaldl_CCTrChListToEstablish != null){
                    formatData.BeginIE("dl-CCTrChListToEstablish", ie.Optionaltdd.Optionaldl_CCTrChListToEstablish.GetValueText());
                    ie.Optionaltdd.Optionaldl_CCTrChListToEstablish.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionaltdd.Optionaldl_CCTrChListToRemove != null){
                    formatData.BeginIE("dl-CCTrChListToRemove", ie.Optionaltdd.Optionaldl_CCTrChListToRemove.GetValueText());
                    ie.Optionaltdd.Optionaldl_CCTrChListToRemove.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_r7 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_r7 ie)
        {
            return "DL_DPCH_InfoPerRL_r7";
        }
    } // class
} // ns
