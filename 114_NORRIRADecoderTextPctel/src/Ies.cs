using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1DerLength
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Value", ie.Value);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerLength ie)
        {
            return "Asn1DerLength";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1DerInteger
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger ie, FormatData formatData, TextDecoderContext context)
        {
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger ie)
        {
            return "";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1DerInteger64
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger64 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Value", ie.Value);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger64 ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerInteger64 ie)
        {
            return "";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWifiMediaType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeWifiMediaType ie, FormatData formatData, TextDecoderContext context)
        {
            string str = String.Empty;
            str = string.Format("{0}", NORRIRA.Decoder.Text.Pctel.Tables.WifiMediaTypeValueTable.Lookup(ie.Value));
            formatData.AddField("Value", str); 

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeWifiMediaType ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeWifiMediaType ie)
        {
            return "Wifi Media Type";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWifiSecurity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeWifiSecurity ie, FormatData formatData, TextDecoderContext context)
        {
            string str = String.Empty;
            str = string.Format("{0}", NORRIRA.Decoder.Text.Pctel.Tables.WifiSecurityValueTable.Lookup(ie.Value));
            formatData.AddField("Value", str); 

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeWifiSecurity ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeWifiSecurity ie)
        {
            return "Wifi Security";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1DerTag
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Value", ie.Value);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerTag ie)
        {
            return "Asn1DerTag";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransmitDiversityBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeTransmitDiversityBlock ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalEcqi != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalEcqi),  string.Format("Ecqi {0}", ie.OptionalEcqi.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEcqi, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalEtput != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalEtput),  string.Format("Etput {0}", ie.OptionalEtput.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEtput, formatData, context);                
                formatData.EndIE();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeTransmitDiversityBlock ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeTransmitDiversityBlock ie)
        {
            return "Transmit Diversity Block";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWifiSecurityList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeWifiSecurityList ie, FormatData formatData, TextDecoderContext context)
        {
            string str = String.Empty;
            if (ie.WifiSecurityItems != null)
            {
                formatData.BeginArray("WifiSecurityItems", str);
                foreach (NORRIRA.Decoder.Messages.Pctel.IeWifiSecurityList.WifiSecurityItemsElement item in ie.WifiSecurityItems)
                {
                    formatData.BeginArrayItem(str);
                    formatData.BeginIE(IeWifiSecurity.GetName(item.WifiSecurity),  IeWifiSecurity.GetValueText(item.WifiSecurity));
                    NORRIRA.Decoder.Text.Pctel.IeWifiSecurity.FormatIE(item.WifiSecurity, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeWifiSecurityList ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeWifiSecurityList ie)
        {
            return "Wifi Security List";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1DerPrintableString
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerPrintableString ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetName(ie.Message),  NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.Message));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.Message, formatData, context);
            formatData.EndIE();

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerPrintableString ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerPrintableString ie)
        {
            return "Printable String";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWifiMediaList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeWifiMediaList ie, FormatData formatData, TextDecoderContext context)
        {
            string str = String.Empty;
            if (ie.WifiMediaTypes != null)
            {
                formatData.BeginArray("WifiMediaTypes", str);
                foreach (NORRIRA.Decoder.Messages.Pctel.IeWifiMediaList.WifiMediaTypesElement item in ie.WifiMediaTypes)
                {
                    formatData.BeginArrayItem(str);
                    formatData.BeginIE(IeWifiMediaType.GetName(item.WifiMediaType),  IeWifiMediaType.GetValueText(item.WifiMediaType));
                    NORRIRA.Decoder.Text.Pctel.IeWifiMediaType.FormatIE(item.WifiMediaType, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeWifiMediaList ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeWifiMediaList ie)
        {
            return "Wifi Media List";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInteger64Type
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeInteger64Type ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeAsn1DerInteger64.GetName(ie.Value),  string.Format("index {0}", ie.Value.Value));
            NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger64.FormatIE(ie.Value, formatData, context);
            formatData.EndIE();

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeInteger64Type ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeInteger64Type ie)
        {
            return "Value";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSampledValue
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeSampledValue ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalValue != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalValue),  string.Format("Value {0}", ie.OptionalValue.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalValue, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalStdDeviation != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalStdDeviation),  string.Format("Std Deviation {0}", ie.OptionalStdDeviation.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalStdDeviation, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalMaxValue != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalMaxValue),  string.Format("Max Value {0}", ie.OptionalMaxValue.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalMaxValue, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalMinValue != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalMinValue),  string.Format("Min Value {0}", ie.OptionalMinValue.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalMinValue, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalAverageCounter != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalAverageCounter),  string.Format("Average Counter {0}", ie.OptionalAverageCounter.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalAverageCounter, formatData, context);                
                formatData.EndIE();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSampledValue ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSampledValue ie)
        {
            return "Sampled Value";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransmitDiversityBlockSequence
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeTransmitDiversityBlockSequence ie, FormatData formatData, TextDecoderContext context)
        {
            string str = String.Empty;
            if (ie.TransmitDiversityBlocks != null)
            {
                formatData.BeginArray("TransmitDiversityBlocks", str);
                foreach (NORRIRA.Decoder.Messages.Pctel.IeTransmitDiversityBlockSequence.TransmitDiversityBlocksElement item in ie.TransmitDiversityBlocks)
                {
                    formatData.BeginArrayItem(str);
                    formatData.BeginIE(IeTransmitDiversityBlock.GetName(item.TransmitDiversityBlock),  IeTransmitDiversityBlock.GetValueText(item.TransmitDiversityBlock));
                    NORRIRA.Decoder.Text.Pctel.IeTransmitDiversityBlock.FormatIE(item.TransmitDiversityBlock, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeTransmitDiversityBlockSequence ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeTransmitDiversityBlockSequence ie)
        {
            return "Transmit Diversity Block Sequence";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWifiDataModes
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeWifiDataModes ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalChannel != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalChannel),  string.Format("Channel {0}", ie.OptionalChannel.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalChannel, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalSecondaryChannelOffset != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalSecondaryChannelOffset),  string.Format("Secondary Channel Offset {0}", ie.OptionalSecondaryChannelOffset.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalSecondaryChannelOffset, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalBssId != null)
            {
                formatData.BeginIE(IeInteger64Type.GetName(ie.OptionalBssId),  IeInteger64Type.GetValueText(ie.OptionalBssId));
                NORRIRA.Decoder.Text.Pctel.IeInteger64Type.FormatIE(ie.OptionalBssId, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSsId != null)
            {
                formatData.BeginIE(IeAsn1DerPrintableString.GetName(ie.OptionalSsId),  IeAsn1DerPrintableString.GetValueText(ie.OptionalSsId));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerPrintableString.FormatIE(ie.OptionalSsId, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBeaconInterval != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalBeaconInterval),  string.Format("Beacon Interval {0}", ie.OptionalBeaconInterval.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalBeaconInterval, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalSignalStrength != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalSignalStrength),  string.Format("Signal Strength {0}", ie.OptionalSignalStrength.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalSignalStrength, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalNoiseLevel != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalNoiseLevel),  string.Format("Noise Level {0}", ie.OptionalNoiseLevel.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalNoiseLevel, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalCinr != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalCinr),  string.Format("Cinr {0}", ie.OptionalCinr.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalCinr, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalOptional != null)
            {
                formatData.BeginIE(IeAsn1DerPrintableString.GetName(ie.OptionalOptional),  IeAsn1DerPrintableString.GetValueText(ie.OptionalOptional));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerPrintableString.FormatIE(ie.OptionalOptional, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalWifiMediaList != null)
            {
                formatData.BeginIE(IeWifiMediaList.GetName(ie.OptionalWifiMediaList),  IeWifiMediaList.GetValueText(ie.OptionalWifiMediaList));
                NORRIRA.Decoder.Text.Pctel.IeWifiMediaList.FormatIE(ie.OptionalWifiMediaList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalWifiSecurityList != null)
            {
                formatData.BeginIE(IeWifiSecurityList.GetName(ie.OptionalWifiSecurityList),  IeWifiSecurityList.GetValueText(ie.OptionalWifiSecurityList));
                NORRIRA.Decoder.Text.Pctel.IeWifiSecurityList.FormatIE(ie.OptionalWifiSecurityList, formatData, context);
                formatData.EndIE();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeWifiDataModes ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeWifiDataModes ie)
        {
            return "Wifi Data Modes";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRfPathDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeRfPathDataBlock ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalRfPathIndex != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalRfPathIndex),  string.Format("Rf Path Index {0}", ie.OptionalRfPathIndex.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalRfPathIndex, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalRsrq != null)
            {
                formatData.BeginIE(IeSampledValue.GetName(ie.OptionalRsrq),  IeSampledValue.GetValueText(ie.OptionalRsrq));
                NORRIRA.Decoder.Text.Pctel.IeSampledValue.FormatIE(ie.OptionalRsrq, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRsrp != null)
            {
                formatData.BeginIE(IeSampledValue.GetName(ie.OptionalRsrp),  IeSampledValue.GetValueText(ie.OptionalRsrp));
                NORRIRA.Decoder.Text.Pctel.IeSampledValue.FormatIE(ie.OptionalRsrp, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRsCinr != null)
            {
                formatData.BeginIE(IeSampledValue.GetName(ie.OptionalRsCinr),  IeSampledValue.GetValueText(ie.OptionalRsCinr));
                NORRIRA.Decoder.Text.Pctel.IeSampledValue.FormatIE(ie.OptionalRsCinr, formatData, context);
                formatData.EndIE();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeRfPathDataBlock ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeRfPathDataBlock ie)
        {
            return "Rf Path Data Block";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntValue
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeIntValue ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.Value),  string.Format("{0}", ie.Value.Value));
            NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.Value, formatData, context);
            formatData.EndIE();

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeIntValue ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeIntValue ie)
        {
            return "Integer";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmDataModes
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeGsmDataModes ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalCToI != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalCToI),  string.Format("CToI {0}", ie.OptionalCToI.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalCToI, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalHrToA != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalHrToA),  string.Format("HrToA {0}", ie.OptionalHrToA.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalHrToA, formatData, context);                
                formatData.EndIE();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeGsmDataModes ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeGsmDataModes ie)
        {
            return "Gsm Data Modes";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteDataModes
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeLteDataModes ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalRsrp != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalRsrp),  string.Format("Rsrp {0}", ie.OptionalRsrp.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalRsrp, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalCyclicPrefix != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalCyclicPrefix),  string.Format("Cyclic Prefix {0}", ie.OptionalCyclicPrefix.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalCyclicPrefix, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalNumberOfAntennas != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalNumberOfAntennas),  string.Format("Number Of Antennas {0}", ie.OptionalNumberOfAntennas.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalNumberOfAntennas, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalRsTimeOffset != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalRsTimeOffset),  string.Format("Rs Time Offset {0}", ie.OptionalRsTimeOffset.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalRsTimeOffset, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalRsCinr != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalRsCinr),  string.Format("RsCinr {0}", ie.OptionalRsCinr.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalRsCinr, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalRsDelaySpread != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalRsDelaySpread),  string.Format("Rs Delay Spread {0}", ie.OptionalRsDelaySpread.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalRsDelaySpread, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalRsrq != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalRsrq),  string.Format("Rsrq {0}", ie.OptionalRsrq.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalRsrq, formatData, context);                
                formatData.EndIE();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeLteDataModes ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeLteDataModes ie)
        {
            return "Lte Data Modes";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaDataModes
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeCdmaDataModes ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalEcIo != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalEcIo),  string.Format("EcIo (dB) {0}", ie.OptionalEcIo.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalEcIo, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalTimeOffset != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalTimeOffset),  string.Format("TimeOffset {0}", ie.OptionalTimeOffset.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalTimeOffset, formatData, context);                
                formatData.EndIE();
            }
            if (ie.OptionalSir != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalSir),  string.Format("SIR (dB) {0}", ie.OptionalSir.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalSir, formatData, context);                
                formatData.EndIE();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeCdmaDataModes ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeCdmaDataModes ie)
        {
            return "Cdma Data Modes";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlindScanDataModes
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanDataModes ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalGsm != null)
            {
                formatData.BeginIE(IeGsmDataModes.GetName(ie.OptionalGsm),  IeGsmDataModes.GetValueText(ie.OptionalGsm));
                NORRIRA.Decoder.Text.Pctel.IeGsmDataModes.FormatIE(ie.OptionalGsm, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCdma != null)
            {
                formatData.BeginIE(IeCdmaDataModes.GetName(ie.OptionalCdma),  IeCdmaDataModes.GetValueText(ie.OptionalCdma));
                NORRIRA.Decoder.Text.Pctel.IeCdmaDataModes.FormatIE(ie.OptionalCdma, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalLte != null)
            {
                formatData.BeginIE(IeLteDataModes.GetName(ie.OptionalLte),  IeLteDataModes.GetValueText(ie.OptionalLte));
                NORRIRA.Decoder.Text.Pctel.IeLteDataModes.FormatIE(ie.OptionalLte, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalWifi != null)
            {
                formatData.BeginIE(IeWifiDataModes.GetName(ie.OptionalWifi),  IeWifiDataModes.GetValueText(ie.OptionalWifi));
                NORRIRA.Decoder.Text.Pctel.IeWifiDataModes.FormatIE(ie.OptionalWifi, formatData, context);
                formatData.EndIE();
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanDataModes ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeBlindScanDataModes ie)
        {
            return "Blind Scan Data Modes";
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelStyleCode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeChannelStyleCode ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.Value),  string.Format("Code {0}", NORRIRA.Decoder.Text.Pctel.Tables.ChannelStyleCodeTableTable.Lookup((uint)ie.Value.Value)));
            NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.Value, formatData, context);
            formatData.EndIE();

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelStyleCode ie)
        {
            return String.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelStyleCode ie)
        {
            return "Channel Style Code";
        }

    }

}
