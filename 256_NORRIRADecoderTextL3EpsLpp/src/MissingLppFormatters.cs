namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using Messages = NORRIRA.Decoder.Messages.L3EpsLpp;

    // The text formatters of the LPP information elements (3GPP TS 36.355) that this part's formatters call and no file
    // held, written from 262's IE classes in the manner of their neighbours: each field under its ASN.1 name, each
    // contained IE through its own formatter, the unknown extension additions through 323's.

    internal static class LppFormatting
    {
        // A bit string as its bits, as IeAlmanacECEF_SBAS_AlmanacSet formats sbasAlmHealth.
        internal static void FormatBits(FormatData formatData, string name, IList<byte> bits)
        {
            if (bits == null)
            {
                return;
            }

            var sb = new StringBuilder();
            foreach (byte bit in bits)
            {
                sb.Append(bit);
            }
            formatData.AddField(name, (object)sb.ToString());
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAlmanacKeplerianSet
    {
        public static void FormatIE(this Messages.IeAlmanacKeplerianSet ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
            IeSV_ID.FormatIE(ie.svID, formatData, context);
            formatData.EndIE();
            formatData.AddField("kepAlmanacE", ie.kepAlmanacE);
            formatData.AddField("kepAlmanacDeltaI", ie.kepAlmanacDeltaI);
            formatData.AddField("kepAlmanacOmegaDot", ie.kepAlmanacOmegaDot);
            formatData.AddField("kepSVHealth", ie.kepSVHealth);
            formatData.AddField("kepAlmanacAPowerHalf", ie.kepAlmanacAPowerHalf);
            formatData.AddField("kepAlmanacOmega0", ie.kepAlmanacOmega0);
            formatData.AddField("kepAlmanacW", ie.kepAlmanacW);
            formatData.AddField("kepAlmanacM0", ie.kepAlmanacM0);
            formatData.AddField("kepAlmanacAF0", ie.kepAlmanacAF0);
            formatData.AddField("kepAlmanacAF1", ie.kepAlmanacAF1);
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.IeAlmanacKeplerianSet ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeAlmanacKeplerianSet ie)
        {
            return "AlmanacKeplerianSet";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAlmanacNAV_KeplerianSet
    {
        public static void FormatIE(this Messages.IeAlmanacNAV_KeplerianSet ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
            IeSV_ID.FormatIE(ie.svID, formatData, context);
            formatData.EndIE();
            formatData.AddField("navAlmE", ie.navAlmE);
            formatData.AddField("navAlmDeltaI", ie.navAlmDeltaI);
            formatData.AddField("navAlmOMEGADOT", ie.navAlmOMEGADOT);
            formatData.AddField("navAlmSVHealth", ie.navAlmSVHealth);
            formatData.AddField("navAlmSqrtA", ie.navAlmSqrtA);
            formatData.AddField("navAlmOMEGAo", ie.navAlmOMEGAo);
            formatData.AddField("navAlmOmega", ie.navAlmOmega);
            formatData.AddField("navAlmMo", ie.navAlmMo);
            formatData.AddField("navAlmaf0", ie.navAlmaf0);
            formatData.AddField("navAlmaf1", ie.navAlmaf1);
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.IeAlmanacNAV_KeplerianSet ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeAlmanacNAV_KeplerianSet ie)
        {
            return "AlmanacNAV-KeplerianSet";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAlmanacReducedKeplerianSet
    {
        public static void FormatIE(this Messages.IeAlmanacReducedKeplerianSet ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
            IeSV_ID.FormatIE(ie.svID, formatData, context);
            formatData.EndIE();
            formatData.AddField("redAlmDeltaA", ie.redAlmDeltaA);
            formatData.AddField("redAlmOmega0", ie.redAlmOmega0);
            formatData.AddField("redAlmPhi0", ie.redAlmPhi0);
            formatData.AddField("redAlmL1Health", ie.redAlmL1Health);
            formatData.AddField("redAlmL2Health", ie.redAlmL2Health);
            formatData.AddField("redAlmL5Health", ie.redAlmL5Health);
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.IeAlmanacReducedKeplerianSet ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeAlmanacReducedKeplerianSet ie)
        {
            return "AlmanacReducedKeplerianSet";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAlmanacMidiAlmanacSet
    {
        public static void FormatIE(this Messages.IeAlmanacMidiAlmanacSet ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
            IeSV_ID.FormatIE(ie.svID, formatData, context);
            formatData.EndIE();
            formatData.AddField("midiAlmE", ie.midiAlmE);
            formatData.AddField("midiAlmDeltaI", ie.midiAlmDeltaI);
            formatData.AddField("midiAlmOmegaDot", ie.midiAlmOmegaDot);
            formatData.AddField("midiAlmSqrtA", ie.midiAlmSqrtA);
            formatData.AddField("midiAlmOmega0", ie.midiAlmOmega0);
            formatData.AddField("midiAlmOmega", ie.midiAlmOmega);
            formatData.AddField("midiAlmMo", ie.midiAlmMo);
            formatData.AddField("midiAlmaf0", ie.midiAlmaf0);
            formatData.AddField("midiAlmaf1", ie.midiAlmaf1);
            formatData.AddField("midiAlmL1Health", ie.midiAlmL1Health);
            formatData.AddField("midiAlmL2Health", ie.midiAlmL2Health);
            formatData.AddField("midiAlmL5Health", ie.midiAlmL5Health);
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.IeAlmanacMidiAlmanacSet ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeAlmanacMidiAlmanacSet ie)
        {
            return "AlmanacMidiAlmanacSet";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_SignalIDs
    {
        public static void FormatIE(this Messages.IeGNSS_SignalIDs ie, FormatData formatData, TextDecoderContext context)
        {
            LppFormatting.FormatBits(formatData, "gnss-SignalIDs", ie._BitStringArray_gnss_SignalIDs);
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.IeGNSS_SignalIDs ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeGNSS_SignalIDs ie)
        {
            return "GNSS-SignalIDs";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_DataBitAssistance
    {
        public static void FormatIE(this Messages.IeGNSS_DataBitAssistance ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("gnss-TOD", ie.gnss_TOD);
            if (ie.Optionalgnss_TODfrac != null)
            {
                formatData.AddField("gnss-TODfrac", ie.Optionalgnss_TODfrac.Value);
            }
            formatData.BeginIE("gnss-DataBitsSatList", IeGNSS_DataBitsSatList.GetValueText(ie.gnss_DataBitsSatList));
            IeGNSS_DataBitsSatList.FormatIE(ie.gnss_DataBitsSatList, formatData, context);
            formatData.EndIE();
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.IeGNSS_DataBitAssistance ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeGNSS_DataBitAssistance ie)
        {
            return "GNSS-DataBitAssistance";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_DataBitAssistanceReq
    {
        public static void FormatIE(this Messages.IeGNSS_DataBitAssistanceReq ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("gnss-TOD-Req", ie.gnss_TOD_Req);
            if (ie.Optionalgnss_TOD_FracReq != null)
            {
                formatData.AddField("gnss-TOD-FracReq", ie.Optionalgnss_TOD_FracReq.Value);
            }
            formatData.AddField("dataBitInterval", ie.dataBitInterval);
            formatData.BeginIE("gnss-SignalType", IeGNSS_SignalIDs.GetValueText(ie.gnss_SignalType));
            IeGNSS_SignalIDs.FormatIE(ie.gnss_SignalType, formatData, context);
            formatData.EndIE();
            if (ie.Optionalgnss_DataBitsReq != null && ie.Optionalgnss_DataBitsReq._sequence_1 != null)
            {
                formatData.BeginArray("gnss-DataBitsReq", string.Empty);
                foreach (Messages.IeGNSS_DataBitsReqSatElement element in ie.Optionalgnss_DataBitsReq._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeGNSS_DataBitsReqSatElement.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.IeGNSS_DataBitAssistanceReq ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeGNSS_DataBitAssistanceReq ie)
        {
            return "GNSS-DataBitAssistanceReq";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_RealTimeIntegrityReq
    {
        public static void FormatIE(this Messages.IeGNSS_RealTimeIntegrityReq ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.IeGNSS_RealTimeIntegrityReq ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeGNSS_RealTimeIntegrityReq ie)
        {
            return "GNSS-RealTimeIntegrityReq";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_SatMeasList
    {
        public static void FormatIE(this Messages.IeGNSS_SatMeasList ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GNSS-SatMeasList", string.Empty);
                foreach (Messages.IeGNSS_SatMeasElement element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeGNSS_SatMeasElement.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.IeGNSS_SatMeasList ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeGNSS_SatMeasList ie)
        {
            return "GNSS-SatMeasList";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_OrbitModel
    {
        public static void FormatIE(this Messages.IeGNSS_OrbitModel ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalNormalScope != null)
            {
                string choiceText;
                switch (ie.OptionalNormalScope._choice_2)
                {
                    case 0: choiceText = "keplerianSet"; break;
                    case 1: choiceText = "nav-KeplerianSet"; break;
                    case 2: choiceText = "cnav-KeplerianSet"; break;
                    case 3: choiceText = "glonass-ECEF"; break;
                    case 4: choiceText = "sbas-ECEF"; break;
                    default: choiceText = "UNDEFINED"; break;
                }
                formatData.AddField("GNSS-OrbitModel", choiceText);
                if (ie.OptionalNormalScope.OptionalkeplerianSet != null)
                {
                    formatData.BeginIE("keplerianSet", IeNavModelKeplerianSet.GetValueText(ie.OptionalNormalScope.OptionalkeplerianSet));
                    IeNavModelKeplerianSet.FormatIE(ie.OptionalNormalScope.OptionalkeplerianSet, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.Optionalnav_KeplerianSet != null)
                {
                    formatData.BeginIE("nav-KeplerianSet", IeNavModelNAV_KeplerianSet.GetValueText(ie.OptionalNormalScope.Optionalnav_KeplerianSet));
                    IeNavModelNAV_KeplerianSet.FormatIE(ie.OptionalNormalScope.Optionalnav_KeplerianSet, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.Optionalcnav_KeplerianSet != null)
                {
                    formatData.BeginIE("cnav-KeplerianSet", IeNavModelCNAV_KeplerianSet.GetValueText(ie.OptionalNormalScope.Optionalcnav_KeplerianSet));
                    IeNavModelCNAV_KeplerianSet.FormatIE(ie.OptionalNormalScope.Optionalcnav_KeplerianSet, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.Optionalglonass_ECEF != null)
                {
                    formatData.BeginIE("glonass-ECEF", IeNavModel_GLONASS_ECEF.GetValueText(ie.OptionalNormalScope.Optionalglonass_ECEF));
                    IeNavModel_GLONASS_ECEF.FormatIE(ie.OptionalNormalScope.Optionalglonass_ECEF, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.Optionalsbas_ECEF != null)
                {
                    formatData.BeginIE("sbas-ECEF", IeNavModel_SBAS_ECEF.GetValueText(ie.OptionalNormalScope.Optionalsbas_ECEF));
                    IeNavModel_SBAS_ECEF.FormatIE(ie.OptionalNormalScope.Optionalsbas_ECEF, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalExtendedScope != null)
            {
                formatData.BeginIE("GNSS-OrbitModel", "Extension Marker");
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.IeGNSS_OrbitModel ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeGNSS_OrbitModel ie)
        {
            return "GNSS-OrbitModel";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTDOA_NeighbourCellInfoElement
    {
        public static void FormatIE(this Messages.IeOTDOA_NeighbourCellInfoElement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("physCellId", ie.physCellId);
            if (ie.OptionalcellGlobalId != null)
            {
                formatData.BeginIE("cellGlobalId", IeECGI.GetValueText(ie.OptionalcellGlobalId));
                IeECGI.FormatIE(ie.OptionalcellGlobalId, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalearfcn != null)
            {
                formatData.BeginIE("earfcn", IeARFCN_ValueEUTRA.GetValueText(ie.Optionalearfcn));
                IeARFCN_ValueEUTRA.FormatIE(ie.Optionalearfcn, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcpLength != null)
            {
                if (ie.OptionalcpLength.OptionalcpLength != null)
                {
                    formatData.AddField("cpLength", ie.OptionalcpLength.OptionalcpLength == 0 ? "normal" : "extended");
                }
                if (ie.OptionalcpLength.OptionalcpLengthExtension != null)
                {
                    formatData.BeginIE("cpLength", "Extension Marker");
                    IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalcpLength.OptionalcpLengthExtension, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalprsInfo != null)
            {
                formatData.BeginIE("prsInfo", IePRS_Info.GetValueText(ie.OptionalprsInfo));
                IePRS_Info.FormatIE(ie.OptionalprsInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalantennaPortConfig != null)
            {
                if (ie.OptionalantennaPortConfig.OptionalantennaPortConfig != null)
                {
                    formatData.AddField("antennaPortConfig", ie.OptionalantennaPortConfig.OptionalantennaPortConfig == 0 ? "ports-1-or-2" : "ports-4");
                }
                if (ie.OptionalantennaPortConfig.OptionalantennaPortConfigExtension != null)
                {
                    formatData.BeginIE("antennaPortConfig", "Extension Marker");
                    IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalantennaPortConfig.OptionalantennaPortConfigExtension, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalslotNumberOffset != null)
            {
                formatData.AddField("slotNumberOffset", ie.OptionalslotNumberOffset.Value);
            }
            if (ie.Optionalprs_SubframeOffset != null)
            {
                formatData.AddField("prs-SubframeOffset", ie.Optionalprs_SubframeOffset.Value);
            }
            formatData.AddField("expectedRSTD", ie.expectedRSTD);
            formatData.AddField("expectedRSTD-Uncertainty", ie.expectedRSTD_Uncertainty);
            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock1 != null && ie.OptionalExtension.OptionalVersionBlock1.Optionalearfcn_v9a0 != null)
                {
                    formatData.BeginIE("earfcn-v9a0", IeARFCN_ValueEUTRA_v9a0.GetValueText(ie.OptionalExtension.OptionalVersionBlock1.Optionalearfcn_v9a0));
                    IeARFCN_ValueEUTRA_v9a0.FormatIE(ie.OptionalExtension.OptionalVersionBlock1.Optionalearfcn_v9a0, formatData, context);
                    formatData.EndIE();
                }
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.IeOTDOA_NeighbourCellInfoElement ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeOTDOA_NeighbourCellInfoElement ie)
        {
            return "OTDOA-NeighbourCellInfoElement";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResultsElement
    {
        public static void FormatIE(this Messages.IeMeasuredResultsElement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("physCellId", ie.physCellId);
            if (ie.OptionalcellGlobalId != null)
            {
                formatData.BeginIE("cellGlobalId", IeCellGlobalIdEUTRA_AndUTRA.GetValueText(ie.OptionalcellGlobalId));
                IeCellGlobalIdEUTRA_AndUTRA.FormatIE(ie.OptionalcellGlobalId, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("arfcnEUTRA", IeARFCN_ValueEUTRA.GetValueText(ie.arfcnEUTRA));
            IeARFCN_ValueEUTRA.FormatIE(ie.arfcnEUTRA, formatData, context);
            formatData.EndIE();
            if (ie.OptionalsystemFrameNumber != null)
            {
                LppFormatting.FormatBits(formatData, "systemFrameNumber", ie.OptionalsystemFrameNumber._BitStringArray_systemFrameNumber);
            }
            if (ie.Optionalrsrp_Result != null)
            {
                formatData.AddField("rsrp-Result", ie.Optionalrsrp_Result.Value);
            }
            if (ie.Optionalrsrq_Result != null)
            {
                formatData.AddField("rsrq-Result", ie.Optionalrsrq_Result.Value);
            }
            if (ie.Optionalue_RxTxTimeDiff != null)
            {
                formatData.AddField("ue-RxTxTimeDiff", ie.Optionalue_RxTxTimeDiff.Value);
            }
            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock5 != null && ie.OptionalExtension.OptionalVersionBlock5.OptionalarfcnEUTRA_v9a0 != null)
                {
                    formatData.BeginIE("arfcnEUTRA-v9a0", IeARFCN_ValueEUTRA_v9a0.GetValueText(ie.OptionalExtension.OptionalVersionBlock5.OptionalarfcnEUTRA_v9a0));
                    IeARFCN_ValueEUTRA_v9a0.FormatIE(ie.OptionalExtension.OptionalVersionBlock5.OptionalarfcnEUTRA_v9a0, formatData, context);
                    formatData.EndIE();
                }
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.IeMeasuredResultsElement ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeMeasuredResultsElement ie)
        {
            return "MeasuredResultsElement";
        }
    }
}
