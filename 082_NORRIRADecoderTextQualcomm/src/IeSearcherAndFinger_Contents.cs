using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSearcherAndFinger_Contents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeSearcherAndFinger_Contents ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalPILOT_TYPE_INFO_V1 != null)
            {
                formatData.AddField("PilotType", string.Format("{0} ({1})", ie.OptionalPILOT_TYPE_INFO_V1.PilotType, Q_102D_PilotTypeTable.Lookup(ie.OptionalPILOT_TYPE_INFO_V1.PilotType)));
                formatData.AddField("TD_enabled", ie.OptionalPILOT_TYPE_INFO_V1.TD_enabled);
                formatData.AddField("TD_pilot", ie.OptionalPILOT_TYPE_INFO_V1.TD_pilot);
            }
            formatData.AddField("BandClass", string.Format("{0} ({1})", ie.BandClass, BandClassTable.Lookup(ie.BandClass)));
            formatData.AddField("PreGain", ie.PreGain);
            formatData.AddField("Integration", ie.Integration);
            formatData.AddField("NonCoherent", ie.NonCoherent);
            if (ie.PilotSetInfo == 0)
            {
                formatData.BeginBitmaskTable(ie.PilotSetInfo, "PilotSetInfo", Q_SearcherAndFinger_PilotSetsBitMaskTable.Lookup(0, ie.PilotSetInfo));
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.PilotSetInfo, "PilotSetInfo", string.Empty);
                for (int i = 6; i >= 0; --i)
                {
                    formatData.AddComment(Q_SearcherAndFinger_PilotSetsBitMaskTable.Lookup(i, ie.PilotSetInfo));
                }
                formatData.EndBitmaskTable();
            }
            formatData.AddField("PilotPnOffset", ie.PilotPnOffset);
            if (ie.OptionalWIN_SIZE_V2 != null)
            {
                formatData.AddField("WindowSize", string.Format("{0} [chips/8: {1}]", ie.OptionalWIN_SIZE_V2.WindowSize, ie.OptionalWIN_SIZE_V2.WindowSize/8.0));
            }
            formatData.AddField("WindowPos", string.Format("{0} [chips/8: {1}]", ie.WindowPos, ie.WindowPos/8.0));
            if (ie.OptionalWIN_SIZE_V1 != null)
            {
                formatData.AddField("WindowSize", string.Format("{0} [chips/8: {1}]", ie.OptionalWIN_SIZE_V1.WindowSize, ie.OptionalWIN_SIZE_V1.WindowSize/8.0));
            }
            formatData.BeginIE(IeQualcommRxAgc.GetName(ie.RxAgc), IeQualcommRxAgc.GetValueText(ie.RxAgc));
            IeQualcommRxAgc.FormatIE(ie.RxAgc, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeQualcommTxPower.GetName(ie.TxAgc), IeQualcommTxPower.GetValueText(ie.TxAgc));
            IeQualcommTxPower.FormatIE(ie.TxAgc, formatData, context);
            formatData.EndIE();
            formatData.AddField("txGainAdjust_neg_dBx2", string.Format("{0} [dB: {1}]", ie.txGainAdjust_neg_dBx2, ie.txGainAdjust_neg_dBx2/-2.0));
            formatData.BeginIE(IeQualcommTxPowerLimit.GetName(ie.txPowerLimit), IeQualcommTxPowerLimit.GetValueText(ie.txPowerLimit));
            IeQualcommTxPowerLimit.FormatIE(ie.txPowerLimit, formatData, context);
            formatData.EndIE();

            string str = string.Format("{0}", CommonSearcherStateTable.Lookup(ie.SearcherState));
            formatData.AddField("SearcherState", str);
            if (ie.OptionalCHANNELS_V1 != null)
            {
                formatData.BeginIE(IeForwardChannelRadioConfiguration.GetName(ie.OptionalCHANNELS_V1.FOR_CH_RC), IeForwardChannelRadioConfiguration.GetValueText(ie.OptionalCHANNELS_V1.FOR_CH_RC));
                IeForwardChannelRadioConfiguration.FormatIE(ie.OptionalCHANNELS_V1.FOR_CH_RC, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeForwardDedicatedChannelSetMask.GetName(ie.OptionalCHANNELS_V1.channelSet), IeForwardDedicatedChannelSetMask.GetValueText(ie.OptionalCHANNELS_V1.channelSet));
                IeForwardDedicatedChannelSetMask.FormatIE(ie.OptionalCHANNELS_V1.channelSet, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalPATH_FINGERS_V2 != null)
            {
                formatData.AddField("PilotRecType", string.Format("{0} ({1})", ie.OptionalPATH_FINGERS_V2.PilotRecType, Q_PilotRecTypeTable.Lookup(ie.OptionalPATH_FINGERS_V2.PilotRecType)));
                formatData.AddField("NumPaths", ie.OptionalPATH_FINGERS_V2.NumPaths);
                formatData.AddField("NumFingers", ie.OptionalPATH_FINGERS_V2.NumFingers);
                if (ie.OptionalPATH_FINGERS_V2.OptionalpilotRecordInfo != null)
                {
                    formatData.BeginIE(IeQualcommSearcherAndFinger_PilotRecordInfo.GetName(ie.OptionalPATH_FINGERS_V2.OptionalpilotRecordInfo), IeQualcommSearcherAndFinger_PilotRecordInfo.GetValueText(ie.OptionalPATH_FINGERS_V2.OptionalpilotRecordInfo));
                    IeQualcommSearcherAndFinger_PilotRecordInfo.FormatIE(ie.OptionalPATH_FINGERS_V2.OptionalpilotRecordInfo, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalPATH_FINGERS_V2.OptionalPathInfoTdPaths != null)
                {
                    formatData.BeginArray("PathInfo", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_PathInfo pathInfo in ie.OptionalPATH_FINGERS_V2.OptionalPathInfoTdPaths)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IeQualcommSearcherAndFinger_PathInfo.FormatIE(pathInfo, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (ie.OptionalPATH_FINGERS_V2.OptionalPathInfoCommonPaths != null)
                {
                    formatData.BeginArray("PathInfo", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_PathInfo pathInfo in ie.OptionalPATH_FINGERS_V2.OptionalPathInfoCommonPaths)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IeQualcommSearcherAndFinger_PathInfo.FormatIE(pathInfo, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (ie.OptionalPATH_FINGERS_V2.FingerInfo != null)
                {
                    formatData.BeginArray("FingerInfo", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_FingerInfo_10C4 fingerInfo in ie.OptionalPATH_FINGERS_V2.FingerInfo)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IeQualcommSearcherAndFinger_FingerInfo_10C4.FormatIE(fingerInfo, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

            if (ie.OptionalPATH_FINGERS_V1 != null)
            {
                formatData.AddField("NumPaths", ie.OptionalPATH_FINGERS_V1.NumPaths);
                formatData.AddField("NumFingers", ie.OptionalPATH_FINGERS_V1.NumFingers);
                if (ie.OptionalPATH_FINGERS_V1.PathInfo != null)
                {
                    formatData.BeginArray("PathInfo", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_PathInfo pathInfo in ie.OptionalPATH_FINGERS_V1.PathInfo)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IeQualcommSearcherAndFinger_PathInfo.FormatIE(pathInfo, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (ie.OptionalPATH_FINGERS_V1.FingerInfo != null)
                {
                    formatData.BeginArray("FingerInfo", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_FingerInfo_102D fingerInfo in ie.OptionalPATH_FINGERS_V1.FingerInfo)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IeQualcommSearcherAndFinger_FingerInfo_102D.FormatIE(fingerInfo, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeSearcherAndFinger_Contents ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeSearcherAndFinger_Contents ie)
        {
            return "SearcherAndFinger_Contents";
        }
    }
}
