using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Sip;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBcInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeBcInfo ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("Modulate Mode", ie.ModulateMode);
            string BcBsAllocMode = string.Empty;
            BcBsAllocMode = string.Format("{0}", ie.MidambleAllocMode);
            formatData.AddField("Midamble Allocation Mode", BcBsAllocMode);
            formatData.AddField("Midamble Shift Index", ie.MidambleShift);
            formatData.AddField("Midamble Config", ie.MidambleConfiguration);
            formatData.AddField("CellId", ie.CellId);
            string channelCode = string.Empty;
            if (ie.ChannelCode != null)
            {
                formatData.BeginArray("ChannelCode", string.Format(""));
                foreach (ushort channelCodeitem in ie.ChannelCode)
                {
                    channelCode = string.Format("{0}", channelCodeitem);
                    formatData.BeginArrayItem(channelCode); formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string Sf = string.Empty;
            if (ie.Sf != null)
            {
                formatData.BeginArray("Sf", string.Format(""));
                foreach (ushort Sfitem in ie.Sf)
                {
                    Sf = string.Format("{0}", Sfitem);
                    formatData.BeginArrayItem(Sf); formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeBcInfo ie)
        {

            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeBcInfo ie)
        {
            return "Bc Info";
        }
    }
    //--------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrcCellSelectionBasicParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionBasicParameters ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("ThresholdServingLowQValid", ie.ThresholdServingLowQValid);
            formatData.AddField("TmobilityParametersValid", ie.TmobilityParametersValid);
            formatData.AddField("SIntraSearchP", ie.SIntraSearchP);
            formatData.AddField("SIntraSearchQ", ie.SIntraSearchQ);
            formatData.AddField("SNonIntraSearchP", ie.SNonIntraSearchP);
            formatData.AddField("SNonIntraSearchQ", ie.SNonIntraSearchQ);
            formatData.AddField("ThresholdServingLowP", ie.ThresholdServingLowP);
            formatData.AddField("ThresholdServingLowQ", ie.ThresholdServingLowQ);
            formatData.AddField("HighCellChangeCount", ie.HighCellChangeCount);
            formatData.AddField("MediumCellChangeCount", ie.MediumCellChangeCount);
            formatData.AddField("QHyst", ie.QHyst);
            formatData.AddField("HighQHystSpeedFactor", ie.HighQHystSpeedFactor);
            formatData.AddField("MediumQHystSpeedFactor", ie.MediumQHystSpeedFactor);
            formatData.AddField("CurrentQHyst", ie.CurrentQHyst);
            formatData.AddField("SCriteriaNServing", ie.SCriteriaNServing);
            formatData.AddField("TMobilityEvaluation", ie.TMobilityEvaluation);
            formatData.AddField("TMobilityHystNormal", ie.TMobilityHystNormal);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionBasicParameters ie)
        {

            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionBasicParameters ie)
        {
            return "Rrc Cell Selection Basic Parameters";
        }
    }
    //--------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTdsMacRadioBearerMappingInformationStru
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsMacRadioBearerMappingInformationStru ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("loChNumUl", ie.loChNumUl);
            formatData.AddField("loChNumDl", ie.loChNumDl);
            string Resv = string.Empty;
            if (ie.Resv != null)
            {
                formatData.BeginArray("Resv", string.Format(""));
                foreach (byte Resvitem in ie.Resv)
                {
                    Resv = string.Format("{0}", Resvitem);
                    formatData.BeginArrayItem(Resv); formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsMacRadioBearerMappingInformationStru ie)
        {

            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsMacRadioBearerMappingInformationStru ie)
        {
            return "Tds Mac Radio Bearer Mapping Information";
        }
    }
    //--------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrcCellSelectionReselectionFrequencyParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionReselectionFrequencyParameters ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("FrequencyInformation", ie.FrequencyInformation);
            formatData.AddField("MeasurementBandwidth", ie.MeasurementBandwidth);
            formatData.AddField("AntennaPort1Present", ie.AntennaPort1Present);
            formatData.AddField("FrequencyBand", ie.FrequencyBand);
            formatData.AddField("NeighborCellConfig", ie.NeighborCellConfig);
            string CommonReselectionPriority = string.Empty;
            CommonReselectionPriority = string.Format("{0}", ie.CommonReselectionPriority);
            formatData.AddField("CommonReselectionPriority", CommonReselectionPriority);
            formatData.AddField("QOffset", ie.QOffset);
            formatData.AddField("TReselection", ie.TReselection);
            formatData.AddField("CurrentTReselection", ie.CurrentTReselection);
            formatData.AddField("QRxlevMin", ie.QRxlevMin);
            formatData.AddField("PMax", ie.PMax);
            formatData.AddField("PCompensation", ie.PCompensation);
            formatData.AddField("TresholdHighP", ie.TresholdHighP);
            formatData.AddField("TresholdLowP", ie.TresholdLowP);
            formatData.AddField("TresholdHighQ", ie.TresholdHighQ);
            formatData.AddField("TresholdLowQ", ie.TresholdLowQ);
            formatData.AddField("QqualMin", ie.QqualMin);

            formatData.BeginIE(IeRrcCellSelectionMobilityParameters.GetName(ie.MobilityParameters), IeRrcCellSelectionMobilityParameters.GetValueText(ie.MobilityParameters));
            IeRrcCellSelectionMobilityParameters.FormatIE(ie.MobilityParameters, formatData, context);
            formatData.EndIE();

            {
                formatData.BeginIE(IeRrcCellSelectionSysInfoNeighborCellList.GetName(ie.NeighborCellList), IeRrcCellSelectionSysInfoNeighborCellList.GetValueText(ie.NeighborCellList));
                IeRrcCellSelectionSysInfoNeighborCellList.FormatIE(ie.NeighborCellList, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionReselectionFrequencyParameters ie)
        {

            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionReselectionFrequencyParameters ie)
        {
            return "Rrc Cell Selection Reselection Frequency Parameters";
        }
    }
    //--------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellSelectionInterRatTReselectionParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionInterRatTReselectionParameters ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("TReselection", ie.TReselection);
            formatData.AddField("CurrentTReselection", ie.CurrentTReselection);
            formatData.AddField("HighTReselectionSpeedFactor", ie.HighTReselectionSpeedFactor);
            formatData.AddField("MediumTReselectionSpeedFactor", ie.MediumTReselectionSpeedFactor);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionInterRatTReselectionParameters ie)
        {

            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionInterRatTReselectionParameters ie)
        {
            return "Cell Selection Inter Rat TReselection Parameters";
        }
    }
    //--------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellSelectionUtraFddReselectionFrequencyParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionUtraFddReselectionFrequencyParameters ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("Uarfcn", ie.Uarfcn);
            formatData.AddField("BandIndication", ie.BandIndication);
            string CurrentReselectionPriority = string.Empty;
            CurrentReselectionPriority = string.Format("{0}", ie.CurrentReselectionPriority);
            formatData.AddField("CurrentReselectionPriority", CurrentReselectionPriority);
            string CommonReselectionPriority = string.Empty;
            CommonReselectionPriority = string.Format("{0}", ie.CommonReselectionPriority);
            formatData.AddField("CommonReselectionPriority", CommonReselectionPriority);
            formatData.AddField("TresholdHighP", ie.TresholdHighP);
            formatData.AddField("TresholdLowP", ie.TresholdLowP);
            formatData.AddField("TresholdHighQ", ie.TresholdHighQ);
            formatData.AddField("TresholdLowQ", ie.TresholdLowQ);
            formatData.AddField("QRxlevMin", ie.QRxlevMin);
            formatData.AddField("PMaxUtra", ie.PMaxUtra);
            formatData.AddField("PCompensation", ie.PCompensation);
            formatData.AddField("QqualMin", ie.QqualMin);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionUtraFddReselectionFrequencyParameters ie)
        {

            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionUtraFddReselectionFrequencyParameters ie)
        {
            return "Cell Selection Utra Fdd Reselection Frequency Parameters";
        }
    }
    //--------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMacRbMappingInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeMacRbMappingInfo ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("ChNumUl", ie.ChNumUl);
            formatData.AddField("ChNumDl", ie.ChNumDl);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeMacRbMappingInfo ie)
        {

            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeMacRbMappingInfo ie)
        {
            return "Mac Rb Mapping Info";
        }
    }
    //--------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellIdentity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeCellIdentity ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.AddField("RawCellIdentity0", ie.RawCellIdentity0);
            formatData.AddField("RawCellIdentity1", ie.RawCellIdentity1);
            formatData.AddField("RawCellIdentity2", ie.RawCellIdentity2);
            formatData.AddField("RawCellIdentity3", ie.RawCellIdentity3);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeCellIdentity ie)
        {

            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeCellIdentity ie)
        {
            return "Cell Identity";
        }
    }
    //--------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSerialChannelStatus
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeSerialChannelStatus ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetName(ie.ChannelName), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.ChannelName));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.ChannelName, formatData, context);
            formatData.EndIE();
            formatData.AddField("SerialPort", ie.SerialPort);
            formatData.AddField("Present", ie.Present);
            formatData.AddField("Bind", ie.Bind);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeSerialChannelStatus ie)
        {

            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeSerialChannelStatus ie)
        {
            return "Serial Channel Status";
        }
    }
    //--------------------------------------------------
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTddSubframeConfiguration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeTddSubframeConfiguration ie, FormatData formatData, TextDecoderContext context)
        {

            string SubframeAssignment = string.Empty;
            SubframeAssignment = string.Format("{0}", ie.SubframeAssignment);
            formatData.AddField("SubframeAssignment", SubframeAssignment);
            string SpecialSubframePattern = string.Empty;
            SpecialSubframePattern = string.Format("{0}", ie.SpecialSubframePattern);
            formatData.AddField("SpecialSubframePattern", SpecialSubframePattern);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTddSubframeConfiguration ie)
        {

            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTddSubframeConfiguration ie)
        {
            return "Tdd Subframe Configuration";
        }
    }
}
