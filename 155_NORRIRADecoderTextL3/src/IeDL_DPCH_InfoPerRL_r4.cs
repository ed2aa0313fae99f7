namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Text of the IE DL-DPCH-InfoPerRL-r4 (3GPP TS 25.331 10.3.6.21). The DL-InformationPerRL-r4 formatter call it; it
    /// stood nowhere and is written from them and from 354's IeDL_DPCH_InfoPerRL_r4, as this part's IeDL_DPCH_InfoPerRL is.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_DPCH_InfoPerRL_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string strKey = string.Empty;
            if (ie._choice_2 == 0)
            {
                strKey = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                strKey = "tdd";
            }
            else
            {
                strKey = "ERROR Unknown choice";
            }
            formatData.AddField("DL-DPCH-InfoPerRL-r4", strKey);
            if (ie.Optionalfdd != null)
            {
                string strpCPICH_UsageForChannelEst = string.Empty;
                strpCPICH_UsageForChannelEst = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.PCPICH_UsageForChannelEstTable.Lookup(ie.Optionalfdd.pCPICH_UsageForChannelEst)));
                formatData.AddField("pCPICH-UsageForChannelEst", strpCPICH_UsageForChannelEst);
                formatData.BeginIE("dpch-FrameOffset", IeDPCH_FrameOffset.GetValueText(ie.Optionalfdd.dpch_FrameOffset));
                IeDPCH_FrameOffset.FormatIE(ie.Optionalfdd.dpch_FrameOffset, formatData, context);
                formatData.EndIE();
                if (ie.Optionalfdd.OptionalsecondaryCPICH_Info != null)
                {
                    formatData.BeginIE("secondaryCPICH-Info", IeSecondaryCPICH_Info.GetValueText(ie.Optionalfdd.OptionalsecondaryCPICH_Info));
                    IeSecondaryCPICH_Info.FormatIE(ie.Optionalfdd.OptionalsecondaryCPICH_Info, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("dl-ChannelisationCodeList", IeDL_ChannelisationCodeList.GetValueText(ie.Optionalfdd.dl_ChannelisationCodeList));
                IeDL_ChannelisationCodeList.FormatIE(ie.Optionalfdd.dl_ChannelisationCodeList, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("tpc-CombinationIndex", IeTPC_CombinationIndex.GetValueText(ie.Optionalfdd.tpc_CombinationIndex));
                IeTPC_CombinationIndex.FormatIE(ie.Optionalfdd.tpc_CombinationIndex, formatData, context);
                formatData.EndIE();
                if (ie.Optionalfdd.Optionaldummy != null)
                {
                    string strdummy = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.SSDT_CellIdentityTable.Lookup(ie.Optionalfdd.Optionaldummy.Value)));
                    formatData.AddField("dummy", strdummy);
                }
                if (ie.Optionalfdd.OptionalclosedLoopTimingAdjMode != null)
                {
                    string strclosedLoopTimingAdjMode = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.ClosedLoopTimingAdjModeTable.Lookup(ie.Optionalfdd.OptionalclosedLoopTimingAdjMode.Value)));
                    formatData.AddField("closedLoopTimingAdjMode", strclosedLoopTimingAdjMode);
                }
            }
            if (ie.Optionaltdd != null)
            {
                if (ie.Optionaltdd.Optionaldl_CCTrChListToEstablish != null)
                {
                    formatData.BeginIE("dl-CCTrChListToEstablish", IeDL_CCTrChList_r4.GetValueText(ie.Optionaltdd.Optionaldl_CCTrChListToEstablish));
                    IeDL_CCTrChList_r4.FormatIE(ie.Optionaltdd.Optionaldl_CCTrChListToEstablish, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd.Optionaldl_CCTrChListToRemove != null)
                {
                    formatData.BeginIE("dl-CCTrChListToRemove", IeDL_CCTrChListToRemove.GetValueText(ie.Optionaltdd.Optionaldl_CCTrChListToRemove));
                    IeDL_CCTrChListToRemove.FormatIE(ie.Optionaltdd.Optionaldl_CCTrChListToRemove, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_r4 ie)
        {
            return "DL_DPCH_InfoPerRL_r4";
        }
    }
}
