using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUncompressedEphemeris
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUncompressedEphemeris ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("ephemCodeOnL2", ie.ephemCodeOnL2);
            formatData.AddField("ephemURA", ie.ephemURA);
            formatData.AddField("ephemSVhealth", ie.ephemSVhealth);
            formatData.AddField("ephemIODC", ie.ephemIODC);
            formatData.AddField("ephemL2Pflag", ie.ephemL2Pflag);
            formatData.BeginIE("ephemSF1Rsvd", IeEphemerisSubframe1Reserved.GetValueText(ie.ephemSF1Rsvd));
            IeEphemerisSubframe1Reserved.FormatIE(ie.ephemSF1Rsvd, formatData, context);
            formatData.EndIE();
            formatData.AddField("ephemTgd", ie.ephemTgd);
            formatData.AddField("ephemToc", ie.ephemToc);
            formatData.AddField("ephemAF2", ie.ephemAF2);
            formatData.AddField("ephemAF1", ie.ephemAF1);
            formatData.AddField("ephemAF0", ie.ephemAF0);
            formatData.AddField("ephemCrs", ie.ephemCrs);
            formatData.AddField("ephemDeltaN", ie.ephemDeltaN);
            formatData.AddField("ephemM0", ie.ephemM0);
            formatData.AddField("ephemCuc", ie.ephemCuc);
            formatData.AddField("ephemE", ie.ephemE);
            formatData.AddField("ephemCus", ie.ephemCus);
            formatData.AddField("ephemAPowerHalf", ie.ephemAPowerHalf);
            formatData.AddField("ephemToe", ie.ephemToe);
            formatData.AddField("ephemFitFlag", ie.ephemFitFlag);
            formatData.AddField("ephemAODA", ie.ephemAODA);
            formatData.AddField("ephemCic", ie.ephemCic);
            formatData.AddField("ephemOmegaA0", ie.ephemOmegaA0);
            formatData.AddField("ephemCis", ie.ephemCis);
            formatData.AddField("ephemI0", ie.ephemI0);
            formatData.AddField("ephemCrc", ie.ephemCrc);
            formatData.AddField("ephemW", ie.ephemW);
            formatData.AddField("ephemOmegaADot", ie.ephemOmegaADot);
            formatData.AddField("ephemIDot", ie.ephemIDot);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUncompressedEphemeris ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUncompressedEphemeris ie)
        {
            return "UncompressedEphemeris";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAssistBTSData_R98_ExpOTD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAssistBTSData_R98_ExpOTD ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("expectedOTD", ie.expectedOTD);
            formatData.AddField("expOTDuncertainty", ie.expOTDuncertainty);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAssistBTSData_R98_ExpOTD ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAssistBTSData_R98_ExpOTD ie)
        {
            return "AssistBTSData_R98_ExpOTD";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEOTDQuality
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEOTDQuality ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("nbrOfMeasurements", ie.nbrOfMeasurements);
            formatData.AddField("stdOfEOTD", ie.stdOfEOTD);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEOTDQuality ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEOTDQuality ie)
        {
            return "EOTDQuality";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighborIdentity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighborIdentity ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string val;
            if (ie._choice_2 == 0)
            {
                val = "bsicAndCarrier";
            }
            else if (ie._choice_2 == 1)
            {
                val = "ci";
            }
            else if (ie._choice_2 == 2)
            {
                val = "multiFrameCarrier";
            }
            else if (ie._choice_2 == 3)
            {
                val = "requestIndex";
            }
            else if (ie._choice_2 == 4)
            {
                val = "systemInfoIndex";
            }
            else if (ie._choice_2 == 5)
            {
                val = "ciAndLAC";
            }
            else
            {
                val = "ERROR Unknown choice";
            }

            formatData.AddField("NeighborIdentity", val);
            if (ie.OptionalbsicAndCarrier != null)
            {    // Optional GSMTagged produced by IDL grammar
                formatData.BeginIE("bsicAndCarrier", IeBSICAndCarrier.GetValueText(ie.OptionalbsicAndCarrier));
                IeBSICAndCarrier.FormatIE(ie.OptionalbsicAndCarrier, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalci_2 != null)
            {    // Optional GSMTagged produced by IDL grammar
                formatData.AddField("ci", ie.Optionalci_2.ci);
            }
            if (ie.OptionalmultiFrameCarrier != null)
            {    // Optional GSMTagged produced by IDL grammar
                formatData.BeginIE("multiFrameCarrier", IeMultiFrameCarrier.GetValueText(ie.OptionalmultiFrameCarrier));
                IeMultiFrameCarrier.FormatIE(ie.OptionalmultiFrameCarrier, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalrequestIndex_4 != null)
            {    // Optional GSMTagged produced by IDL grammar
                formatData.AddField("requestIndex", ie.OptionalrequestIndex_4.requestIndex);
            }
            if (ie.OptionalsystemInfoIndex_5 != null)
            {    // Optional GSMTagged produced by IDL grammar
                formatData.AddField("systemInfoIndex", ie.OptionalsystemInfoIndex_5.systemInfoIndex);
            }
            if (ie.OptionalciAndLAC != null)
            {    // Optional GSMTagged produced by IDL grammar
                formatData.BeginIE("ciAndLAC", IeCellIDAndLAC.GetValueText(ie.OptionalciAndLAC));
                IeCellIDAndLAC.FormatIE(ie.OptionalciAndLAC, formatData, context);
                formatData.EndIE();
            }
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighborIdentity ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighborIdentity ie)
        {
            return "NeighborIdentity";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAddionalDopplerFields
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAddionalDopplerFields ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("doppler1", ie.doppler1);
            formatData.AddField("dopplerUncertainty", ie.dopplerUncertainty);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAddionalDopplerFields ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAddionalDopplerFields ie)
        {
            return "AddionalDopplerFields";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1Length
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAsn1Length ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Length", ie.len);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAsn1Length ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAsn1Length ie)
        {
            return "Asn1Length";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReferenceWGS84
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReferenceWGS84 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("relativeNorth", ie.relativeNorth);
            formatData.AddField("relativeEast", ie.relativeEast);
            if (ie.OptionalrelativeAlt_1 != null)
            {    // Optional GSMTagged produced by IDL grammar
                formatData.AddField("relativeAlt", ie.OptionalrelativeAlt_1.relativeAlt);
            }
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReferenceWGS84 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReferenceWGS84 ie)
        {
            return "ReferenceWGS84";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInfoAssistBTS_R98_ExpOTD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemInfoAssistBTS_R98_ExpOTD ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string val;
            if (ie._choice_2 == 0)
            {
                val = "notPresent";
            }
            else if (ie._choice_2 == 1)
            {
                val = "present";
            }
            else
            {
                val = "ERROR Unknown choice";
            }

            formatData.AddField("SystemInfoAssistBTS-R98-ExpOTD", val);
            if (ie.Optionalpresent != null)
            {    // Optional GSMTagged produced by IDL grammar
                formatData.BeginIE("present", IeAssistBTSData_R98_ExpOTD.GetValueText(ie.Optionalpresent));
                IeAssistBTSData_R98_ExpOTD.FormatIE(ie.Optionalpresent, formatData, context);
                formatData.EndIE();
            }
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemInfoAssistBTS_R98_ExpOTD ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemInfoAssistBTS_R98_ExpOTD ie)
        {
            return "SystemInfoAssistBTS_R98_ExpOTD";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTD_Measurement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOTD_Measurement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("nborTimeSlot", ie.nborTimeSlot);
            formatData.BeginIE("eotdQuality", IeEOTDQuality.GetValueText(ie.eotdQuality));
            IeEOTDQuality.FormatIE(ie.eotdQuality, formatData, context);
            formatData.EndIE();
            formatData.AddField("otdValue", ie.otdValue);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeOTD_Measurement ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeOTD_Measurement ie)
        {
            return "OTD_Measurement";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAddionalAngleFields
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAddionalAngleFields ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("azimuth", ie.azimuth);
            formatData.AddField("elevation", ie.elevation);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAddionalAngleFields ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAddionalAngleFields ie)
        {
            return "AddionalAngleFields";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTD_MeasurementWithID
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOTD_MeasurementWithID ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("neighborIdentity", IeNeighborIdentity.GetValueText(ie.neighborIdentity));
            IeNeighborIdentity.FormatIE(ie.neighborIdentity, formatData, context);
            formatData.EndIE();
            formatData.AddField("nborTimeSlot", ie.nborTimeSlot);
            formatData.BeginIE("eotdQuality", IeEOTDQuality.GetValueText(ie.eotdQuality));
            IeEOTDQuality.FormatIE(ie.eotdQuality, formatData, context);
            formatData.EndIE();
            formatData.AddField("otdValue", ie.otdValue);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeOTD_MeasurementWithID ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeOTD_MeasurementWithID ie)
        {
            return "OTD_MeasurementWithID";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSatStatus
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSatStatus ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalNoSatStatus_Extension != null)
            {    // Optional SatStatus_NoSatStatus_Extension produced by IDL grammar
                string val;
                if (ie.OptionalNoSatStatus_Extension._choice_2 == 0)
                {
                    val = "newSatelliteAndModelUC";
                }
                else if (ie.OptionalNoSatStatus_Extension._choice_2 == 1)
                {
                    val = "oldSatelliteAndModel";
                }
                else if (ie.OptionalNoSatStatus_Extension._choice_2 == 2)
                {
                    val = "newNaviModelUC";
                }
                else
                {
                    val = "ERROR Unknown choice";
                }

                formatData.AddField("SatStatus", val);
                if (ie.OptionalNoSatStatus_Extension.OptionalnewSatelliteAndModelUC != null)
                {    // Optional GSMTagged produced by IDL grammar
                    formatData.BeginIE("newSatelliteAndModelUC", IeUncompressedEphemeris.GetValueText(ie.OptionalNoSatStatus_Extension.OptionalnewSatelliteAndModelUC));
                    IeUncompressedEphemeris.FormatIE(ie.OptionalNoSatStatus_Extension.OptionalnewSatelliteAndModelUC, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNoSatStatus_Extension.OptionalnewNaviModelUC != null)
                {    // Optional GSMTagged produced by IDL grammar
                    formatData.BeginIE("newNaviModelUC", IeUncompressedEphemeris.GetValueText(ie.OptionalNoSatStatus_Extension.OptionalnewNaviModelUC));
                    IeUncompressedEphemeris.FormatIE(ie.OptionalNoSatStatus_Extension.OptionalnewNaviModelUC, formatData, context);
                    formatData.EndIE();
                }
            }
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSatStatus ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSatStatus ie)
        {
            return "SatStatus";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMsrAssistBTS_R98_ExpOTD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsrAssistBTS_R98_ExpOTD ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("expectedOTD", ie.expectedOTD);
            formatData.AddField("expOTDUncertainty", ie.expOTDUncertainty);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsrAssistBTS_R98_ExpOTD ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsrAssistBTS_R98_ExpOTD ie)
        {
            return "MsrAssistBTS_R98_ExpOTD";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNavModelElement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNavModelElement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("satelliteID", ie.satelliteID);
            formatData.BeginIE("satStatus", IeSatStatus.GetValueText(ie.satStatus));
            IeSatStatus.FormatIE(ie.satStatus, formatData, context);
            formatData.EndIE();
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNavModelElement ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNavModelElement ie)
        {
            return "NavModelElement";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSeqOfOTD_FirstSetMsrs_R98_Ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_FirstSetMsrs_R98_Ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string tmpStr = string.Empty;
            if (ie._tmp != null)
            {
                formatData.BeginArray("SeqOfOTD-FirstSetMsrs-R98-Ext", string.Empty);
                foreach (var _item in ie._tmp) {
                    formatData.BeginArrayItem(tmpStr);
                    formatData.BeginIE(IeOTD_MeasurementWithID.GetName(_item), IeOTD_MeasurementWithID.GetValueText(_item));
                    IeOTD_MeasurementWithID.FormatIE(_item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_FirstSetMsrs_R98_Ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_FirstSetMsrs_R98_Ext ie)
        {
            return "SeqOfOTD_FirstSetMsrs_R98_Ext";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCalcAssistanceBTS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCalcAssistanceBTS ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("fineRTD", ie.fineRTD);
            formatData.BeginIE("referenceWGS84", IeReferenceWGS84.GetValueText(ie.referenceWGS84));
            IeReferenceWGS84.FormatIE(ie.referenceWGS84, formatData, context);
            formatData.EndIE();
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCalcAssistanceBTS ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCalcAssistanceBTS ie)
        {
            return "CalcAssistanceBTS";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAlmanacElement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAlmanacElement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("SatelliteID", ie.SatelliteID);
            formatData.AddField("almanacE", ie.almanacE);
            formatData.AddField("alamanacToa", ie.alamanacToa);
            formatData.AddField("almanacKsii", ie.almanacKsii);
            formatData.AddField("almanacOmegaDot", ie.almanacOmegaDot);
            formatData.AddField("almanacSVhealth", ie.almanacSVhealth);
            formatData.AddField("almanacAPowerHalf", ie.almanacAPowerHalf);
            formatData.AddField("almanacOmega0", ie.almanacOmega0);
            formatData.AddField("almanacW", ie.almanacW);
            formatData.AddField("almanacM0", ie.almanacM0);
            formatData.AddField("almanacAF0", ie.almanacAF0);
            formatData.AddField("almanacAF1", ie.almanacAF1);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAlmanacElement ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAlmanacElement ie)
        {
            return "AlmanacElement";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTD_MsrsOfOtherSets
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOTD_MsrsOfOtherSets ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string val;
            if (ie._choice_2 == 0)
            {
                val = "identityNotPresent";
            }
            else if (ie._choice_2 == 1)
            {
                val = "identityPresent";
            }
            else
            {
                val = "ERROR Unknown choice";
            }

            formatData.AddField("OTD-MsrsOfOtherSets", val);
            if (ie.OptionalidentityNotPresent != null)
            {    // Optional GSMTagged produced by IDL grammar
                formatData.BeginIE("identityNotPresent", IeOTD_Measurement.GetValueText(ie.OptionalidentityNotPresent));
                IeOTD_Measurement.FormatIE(ie.OptionalidentityNotPresent, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalidentityPresent != null)
            {    // Optional GSMTagged produced by IDL grammar
                formatData.BeginIE("identityPresent", IeOTD_MeasurementWithID.GetValueText(ie.OptionalidentityPresent));
                IeOTD_MeasurementWithID.FormatIE(ie.OptionalidentityPresent, formatData, context);
                formatData.EndIE();
            }
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeOTD_MsrsOfOtherSets ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeOTD_MsrsOfOtherSets ie)
        {
            return "OTD_MsrsOfOtherSets";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSatElement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSatElement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("satelliteID", ie.satelliteID);
            formatData.AddField("iode", ie.iode);
            formatData.AddField("udre", ie.udre);
            formatData.AddField("pseudoRangeCor", ie.pseudoRangeCor);
            formatData.AddField("rangeRateCor", ie.rangeRateCor);
            formatData.AddField("deltaPseudoRangeCor2", ie.deltaPseudoRangeCor2);
            formatData.AddField("deltaRangeRateCor2", ie.deltaRangeRateCor2);
            formatData.AddField("deltaPseudoRangeCor3", ie.deltaPseudoRangeCor3);
            formatData.AddField("deltaRangeRateCor3", ie.deltaRangeRateCor3);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSatElement ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSatElement ie)
        {
            return "SatElement";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePrivateExtension
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePrivateExtension ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePrivateExtension ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePrivateExtension ie)
        {
            return "PrivateExtension";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGPS_MsrElement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGPS_MsrElement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("satelliteID", ie.satelliteID);
            formatData.AddField("cNo", ie.cNo);
            formatData.AddField("doppler", ie.doppler);
            formatData.AddField("wholeChips", ie.wholeChips);
            formatData.AddField("fracChips", ie.fracChips);
            string val;
            if (ie.mpathIndic == 0)
            {
                val = "notMeasured";
            }
            else if (ie.mpathIndic == 1)
            {
                val = "low";
            }
            else if (ie.mpathIndic == 2)
            {
                val = "medium";
            }
            else if (ie.mpathIndic == 3)
            {
                val = "high";
            }
            else
            {
                val = "ERROR Unknown enum";
            }

            formatData.AddField("mpathIndic", val);
            formatData.AddField("pseuRangeRMSErr", ie.pseuRangeRMSErr);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGPS_MsrElement ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGPS_MsrElement ie)
        {
            return "GPS_MsrElement";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGSMTime
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSMTime ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("bcchCarrier", ie.bcchCarrier);
            formatData.AddField("bsic", ie.bsic);
            formatData.AddField("frameNumber", ie.frameNumber);
            formatData.AddField("timeSlot", ie.timeSlot);
            formatData.AddField("bitNumber", ie.bitNumber);
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSMTime ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGSMTime ie)
        {
            return "GSMTime";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1OpenType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAsn1OpenType ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("nocts", IeAsn1Length.GetValueText(ie.nocts));
            IeAsn1Length.FormatIE(ie.nocts, formatData, context);
            formatData.EndIE();
            string tmpStr = string.Empty;
            if (ie.octs != null)
            {
                formatData.BeginArray("octs", string.Empty);
                foreach (var _item in ie.octs)
                {
                    tmpStr = string.Format("{0}", _item);
                    formatData.BeginArrayItem(tmpStr);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAsn1OpenType ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAsn1OpenType ie)
        {
            return "Asn1OpenType";
        }
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSeqOfSystemInfoAssistBTS_R98_ExpOTD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSeqOfSystemInfoAssistBTS_R98_ExpOTD ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string tmpStr = string.Empty;
            if (ie._tmp != null)
            {
                formatData.BeginArray("SeqOfSystemInfoAssistBTS-R98-ExpOTD", string.Empty);
                foreach (var _item in ie._tmp) {
                    formatData.BeginArrayItem(tmpStr);
                    IeSystemInfoAssistBTS_R98_ExpOTD.FormatIE(_item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSeqOfSystemInfoAssistBTS_R98_ExpOTD ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSeqOfSystemInfoAssistBTS_R98_ExpOTD ie)
        {
            return "SeqOfSystemInfoAssistBTS_R98_ExpOTD";
        }
    }

}
