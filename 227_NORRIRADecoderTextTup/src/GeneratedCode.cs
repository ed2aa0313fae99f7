using System;
using ResourceStrings = NORRIRA.Refinement.Quavilor.gnga8s;
namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeTupChannelReport_HopList</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupChannelReport_HopList {
        /// <summary> Format IE into text format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupChannelReport_HopList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string ss1 = string.Empty;
            if ((object)ie.Hopping != null)
            {
                formatData.BeginArray(ResourceStrings.qfuvok("", 38418), string.Empty);
                foreach (NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber ieNew in ie.Hopping)
                {
                    formatData.BeginArrayItem(ss1);
                    NORRIRA.Decoder.Text.Tup.IeTupChannelNumber.FormatIE(ieNew, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupChannelReport_HopList ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupChannelReport_HopList ie) {
            return ResourceStrings.qfuvok("", 38418);
        }
    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeTupChannelModeReport_Type_2_Data</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupChannelModeReport_Type_2_Data {
        /// <summary> Format IE into text or xml format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_2_Data ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.AddField(ResourceStrings.qfuvok("", 46358), string.Format(ResourceStrings.qfuvok("", 5886), ie.data, NORRIRA.Decoder.Text.Tup.Tables.ChannelModeType2Table.Lookup(ie.data)));
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_2_Data ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_2_Data ie) {
            return ResourceStrings.qfuvok("", 5439);
        }
    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeTupMeasurementReportGen2_Dedicated</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupMeasurementReportGen2_Dedicated {
        /// <summary> Format IE into text format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Dedicated ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.AddField(ResourceStrings.qfuvok("", 52072), ie.TimingAdvance);
            formatData.AddField(ResourceStrings.qfuvok("", 39387), ie.CommandedTxPower);
            formatData.AddField(ResourceStrings.qfuvok("", 9746), ie.ActualTxPower);
            formatData.AddField(ResourceStrings.qfuvok("", 42228), string.Format(ResourceStrings.qfuvok("", 10913), (ie.MaxRltc + 1) * 4));
            formatData.AddField(ResourceStrings.qfuvok("", 53506), ie.CurrentRltc);

            formatData.BeginIE(ResourceStrings.qfuvok("", 38817), IeTupSignalStrengthValueShort7Bit.GetValueText(ie.RxLevFull));
            IeTupSignalStrengthValueShort7Bit.FormatIE(ie.RxLevFull, formatData, context);
            formatData.EndIE();

            formatData.BeginIE(ResourceStrings.qfuvok("", 2907), IeTupSignalStrengthValueShort7Bit.GetValueText(ie.RxLevSub));
            IeTupSignalStrengthValueShort7Bit.FormatIE(ie.RxLevSub, formatData, context);
            formatData.EndIE();

            formatData.AddField(ResourceStrings.qfuvok("", 54786), ie.RxQualFull);
            formatData.AddField(ResourceStrings.qfuvok("", 4984), ie.RxQualSub);
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Dedicated ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Dedicated ie) {
            return ResourceStrings.qfuvok("", 61080);
        }
    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeTupChannelModeReport_Type_4_Data</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupChannelModeReport_Type_4_Data {
        /// <summary> Format IE into text format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_4_Data ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            NORRIRA.Decoder.Text.L3.IeSetOfAmrCodecModes_SpeechVersion1.FormatIE(ie.ulSetOfAmrCodecModes, formatData, context);
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_4_Data ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupChannelModeReport_Type_4_Data ie) {
            return ResourceStrings.qfuvok("", 27459);
        }
    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeBlockQualityPdch</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlockQualityPdch {
        /// <summary> Format IE into text or xml format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityPdch ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.AddField(ResourceStrings.qfuvok("", 41441), ie.framenumber);

            formatData.AddField(ResourceStrings.qfuvok("", 42498), ie.Timeslot);

            string ss1 = string.Empty;
            if ((object)ie.block != null)
            {
                formatData.BeginArray(ResourceStrings.qfuvok("", 35583), string.Empty);
                foreach (NORRIRA.Decoder.Messages.Tup.IeBlockQualityPdchElement ieNew in ie.block)
                {
                    ss1 = string.Format(ResourceStrings.qfuvok("", 34079), ieNew.bfi, ieNew.nrOfBitErrors, ieNew.cs, NORRIRA.Decoder.Text.L3.Tables.CHANNEL_CODING_COMMANDTable.Lookup((uint)ieNew.cs));

                    formatData.BeginArrayItem(ss1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityPdch ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityPdch ie) {
            return ResourceStrings.qfuvok("", 44255);
        }
    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeRatscch_ACK_UNK</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRatscch_ACK_UNK {
        /// <summary> Format IE into text or xml format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_UNK ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_UNK ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeRatscch_ACK_UNK ie) {
            return ResourceStrings.qfuvok("", 1198);
        }
    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeTupMeasurementReportGen2_Packet</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupMeasurementReportGen2_Packet {
        /// <summary> Format IE into text format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Packet ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.BeginIE(ResourceStrings.qfuvok("", 7464), IeTupSignalStrengthValueShort7Bit.GetValueText(ie.RLA_P));
            IeTupSignalStrengthValueShort7Bit.FormatIE(ie.RLA_P, formatData, context);
            formatData.EndIE();

            formatData.BeginIE(ResourceStrings.qfuvok("", 4941), IeTupSignalStrengthValueShort7Bit.GetValueText(ie.Cn));
            IeTupSignalStrengthValueShort7Bit.FormatIE(ie.Cn, formatData, context);
            formatData.EndIE();

            IeTupSignVarLong7Bit.FormatIE(ie.SIGN_VAR, formatData, context);
            IeTupTimingAdvance7Bit.FormatIE(ie.TimingAdvance, formatData, context);
            IeTupRxQualLong4Bit.FormatIE(ie.RxQual, formatData, context);
            IeTupTransmittedPower.FormatIE(ie.TxPower, formatData, context);
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Packet ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Packet ie) {
            return ResourceStrings.qfuvok("", 26329);
        }
    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeTupCallControlAuxiliaryState</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupCallControlAuxiliaryState {
        /// <summary> Format IE into text or xml format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupCallControlAuxiliaryState ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.AddField(ResourceStrings.qfuvok("", 12537), string.Format(ResourceStrings.qfuvok("", 5886), ie.holdAuxState, NORRIRA.Decoder.Text.Tup.Tables.TupHoldAuxStateTable.Lookup(ie.holdAuxState)));
            formatData.AddField(ResourceStrings.qfuvok("", 11528), string.Format(ResourceStrings.qfuvok("", 5886), ie.mptAuxState, NORRIRA.Decoder.Text.Tup.Tables.TupMptAuxStateTable.Lookup(ie.mptAuxState)));
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupCallControlAuxiliaryState ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupCallControlAuxiliaryState ie) {
            return ResourceStrings.qfuvok("", 43788);
        }
    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeBlockQualityReportIdlePbcch</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlockQualityReportIdlePbcch {
        /// <summary> Format IE into text format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityReportIdlePbcch ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string ss1 = string.Empty;
            if ((object)ie.IncludedBlocks != null)
            {
                formatData.BeginArray(ResourceStrings.qfuvok("", 31207), string.Empty);
                foreach (Byte value in ie.IncludedBlocks)
                {
                    ss1 = string.Format(ResourceStrings.qfuvok("", 10913), value);
                    formatData.BeginArrayItem(ss1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if ((object)ie.OptionalBLOCK_INFO != null)
            {
                string ss2 = string.Empty;
                if ((object)ie.OptionalBLOCK_INFO.BlockInfo != null)
                {
                    formatData.BeginArray(ResourceStrings.qfuvok("", 9311), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Tup.IeBlockQualityReportIdlePbcch.TagBLOCK_INFO.BlockInfoElement blockinfoelement in ie.OptionalBLOCK_INFO.BlockInfo)
                    {
                        ss2 = string.Format(ResourceStrings.qfuvok("", 38133), blockinfoelement.BFI, blockinfoelement.NofBitErrorsInBlock);
                        formatData.BeginArrayItem(ss2);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityReportIdlePbcch ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityReportIdlePbcch ie) {
            return ResourceStrings.qfuvok("", 45344);
        }
    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeTupMeasurementReportGen2_Neighbor</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupMeasurementReportGen2_Neighbor {
        /// <summary> Format IE into text format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Neighbor ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string ss1 = string.Empty;
            if ((object)ie.Neighbors != null)
            {
                formatData.BeginArray(ResourceStrings.qfuvok("", 60783), string.Empty);
                foreach (NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Neighbor.NeighborsElement ieNew in ie.Neighbors)
                {
                    formatData.BeginArrayItem(ss1);
                    IeTupSignalStrengthValueShort7Bit.FormatIE(ieNew.signalStrength, formatData, context);
                    if ((object)ieNew.OptionalBSIC_INCLUDED != null)
                    {
                        if ((object)ieNew.OptionalBSIC_INCLUDED.OptionalMR != null)
                        {
                            formatData.BeginIE(ResourceStrings.qfuvok("", 60958), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ieNew.OptionalBSIC_INCLUDED.OptionalMR.includedInMesurementReport));
                            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ieNew.OptionalBSIC_INCLUDED.OptionalMR.includedInMesurementReport, formatData, context);
                            formatData.EndIE();
                        }
                        IeTupBsic_7Bit.FormatIE(ieNew.OptionalBSIC_INCLUDED.bsic, formatData, context);
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Neighbor ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Neighbor ie) {
            return ResourceStrings.qfuvok("", 27891);
        }
    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeAvrPoolInformation</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAvrPoolInformation {
        /// <summary> Format IE into text format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeAvrPoolInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.AddField(ResourceStrings.qfuvok("", 31559), string.Format(ResourceStrings.qfuvok("", 18340), ie.PoolStart, ie.PoolStart));
            formatData.AddField(ResourceStrings.qfuvok("", 59078), string.Format(ResourceStrings.qfuvok("", 18340), ie.CurrentPool, ie.CurrentPool));
            formatData.AddField(ResourceStrings.qfuvok("", 42215), string.Format(ResourceStrings.qfuvok("", 18340), ie.PoolEnd, ie.PoolEnd));
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeAvrPoolInformation ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeAvrPoolInformation ie) {
            return ResourceStrings.qfuvok("", 53231);
        }
    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeRatscch_AMR_CONFIG_REQ</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRatscch_AMR_CONFIG_REQ {
        /// <summary> Format IE into text format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeRatscch_AMR_CONFIG_REQ ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.AddField(ResourceStrings.qfuvok("", 13095), ie.ICM);
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeSetOfAmrCodecModes_SpeechVersion1.GetName(ie.ACS), NORRIRA.Decoder.Text.L3.IeSetOfAmrCodecModes_SpeechVersion1.GetValueText(ie.ACS));
            NORRIRA.Decoder.Text.L3.IeSetOfAmrCodecModes_SpeechVersion1.FormatIE(ie.ACS, formatData, context);
            formatData.EndIE();
            if ((object)ie.OptionalFOUR != null)
            {
                IeRatscch_AMR_CONFIG_REQ_ThrHystType2.FormatIE(ie.OptionalFOUR.type2, formatData, context);
            }
            if ((object)ie.OptionalLESS != null)
            {
                IeRatscch_AMR_CONFIG_REQ_ThrHystType1.FormatIE(ie.OptionalLESS.type1, formatData, context);
            }
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeRatscch_AMR_CONFIG_REQ ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeRatscch_AMR_CONFIG_REQ ie) {
            return ResourceStrings.qfuvok("", 29475);
        }

    }
}

namespace NORRIRA.Decoder.Text.Tup {
    /// <summary> Auto-generated helpers class for IeBlockQualityReportIdleBcch</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlockQualityReportIdleBcch {
        /// <summary> Format IE into text format</summary>
        /// <param name="ie"> Parent Message object</param>
        /// <param name="formatData"> Output format data structure</param>
        /// <param name="context">The decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityReportIdleBcch ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string ss1 = string.Empty;
            if ((object)ie.IncludedBlocks != null)
            {
                formatData.BeginArray(ResourceStrings.qfuvok("", 31207), string.Empty);
                foreach (Byte value in ie.IncludedBlocks)
                {
                    ss1 = string.Format(ResourceStrings.qfuvok("", 10913), value);
                    formatData.BeginArrayItem(ss1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if ((object)ie.OptionalBLOCK_INFO != null)
            {
                string ss2 = string.Empty;
                if ((object)ie.OptionalBLOCK_INFO.BlockInfo != null)
                {
                    formatData.BeginArray(ResourceStrings.qfuvok("", 9311), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Tup.IeBlockQualityReportIdleBcch.TagBLOCK_INFO.BlockInfoElement blockinfoelement in ie.OptionalBLOCK_INFO.BlockInfo)
                    {
                        ss2 = string.Format(ResourceStrings.qfuvok("", 38133), blockinfoelement.BFI, blockinfoelement.NofBitErrorsInBlock);
                        formatData.BeginArrayItem(ss2);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary> Get text representation of IE value</summary>
        /// <param name="ie"> IE object</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityReportIdleBcch ie) {
            return string.Empty;
        }

        /// <summary> Return IE name with any suffixes</summary>
        /// <param name="ie"> Parent Message object</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityReportIdleBcch ie) {
            return ResourceStrings.qfuvok("", 34663);
        }
    }
}
