// Text formatters of IEs that the message formatters call and that stood nowhere, written from their callers: each
// shows the elements that 162 decodes into the IE (through IeElements, in the IE's declaration order).
namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>Adds the public elements of a decoded IE to the text: a value as a field, a list as an array, a nested IE as an IE.</summary>
    internal static class IeElements
    {
        public static void Format(object ie, FormatData formatData)
        {
            PropertyInfo[] properties = ie.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            Array.Sort(properties, (a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
            foreach (PropertyInfo property in properties)
            {
                if (property.GetIndexParameters().Length != 0)
                {
                    continue;
                }
                FormatValue(property.Name, property.GetValue(ie, null), formatData);
            }
        }

        private static void FormatValue(string name, object value, FormatData formatData)
        {
            if (value == null)
            {
                return;
            }
            Type type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string || value is decimal)
            {
                formatData.AddField(name, value);
            }
            else if (value is IEnumerable)
            {
                formatData.BeginArray(name, string.Empty);
                int index = 0;
                foreach (object item in (IEnumerable)value)
                {
                    formatData.BeginArrayItem(string.Format("[{0}]", index++));
                    FormatValue("Value", item, formatData);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            else
            {
                formatData.BeginIE(name);
                Format(value, formatData);
                formatData.EndIE();
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlschBlerStatisticInformationCa
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.ZalleRa.IeDlschBlerStatisticInformationCa ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.ZalleRa.IeDlschBlerStatisticInformationCa ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.ZalleRa.IeDlschBlerStatisticInformationCa ie)
        {
            return "Dlsch Bler Statistic Information Ca";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcchBlerStastiticInformationCa
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.ZalleRa.IePdcchBlerStastiticInformationCa ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.ZalleRa.IePdcchBlerStastiticInformationCa ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.ZalleRa.IePdcchBlerStastiticInformationCa ie)
        {
            return "Pdcch Bler Stastitic Information Ca";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDwCrl
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.ZalleRa.IeDwCrl ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.ZalleRa.IeDwCrl ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.ZalleRa.IeDwCrl ie)
        {
            return "Dw Crl";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAperiodicCqiInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeAperiodicCqiInformation ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeAperiodicCqiInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeAperiodicCqiInformation ie)
        {
            return "Aperiodic Cqi Information";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCipherParas
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeCipherParas ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeCipherParas ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeCipherParas ie)
        {
            return "Cipher Paras";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeranNeighborCellRelectionInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeGeranNeighborCellRelectionInformation ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeGeranNeighborCellRelectionInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeGeranNeighborCellRelectionInformation ie)
        {
            return "Geran Neighbor Cell Relection Information";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHoLatency
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeHoLatency ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeHoLatency ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeHoLatency ie)
        {
            return "Ho Latency";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsupaLinkQualityStatisticsContents
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeHsupaLinkQualityStatisticsContents ie)
        {
            return "Hsupa Link Quality Statistics Contents";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteNeighborCellRelectionInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeLteNeighborCellRelectionInformation ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeLteNeighborCellRelectionInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeLteNeighborCellRelectionInformation ie)
        {
            return "Lte Neighbor Cell Relection Information";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLtePhyDtPuschHarqBlerStat
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeLtePhyDtPuschHarqBlerStat ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeLtePhyDtPuschHarqBlerStat ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeLtePhyDtPuschHarqBlerStat ie)
        {
            return "Lte Phy Dt Pusch Harq Bler Stat";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRrcServingCellInformationContentsCa
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeLteRrcServingCellInformationContentsCa ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeLteRrcServingCellInformationContentsCa ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeLteRrcServingCellInformationContentsCa ie)
        {
            return "Lte Rrc Serving Cell Information Contents Ca";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcchBlerStastiticInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IePdcchBlerStastiticInformation ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IePdcchBlerStastiticInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IePdcchBlerStastiticInformation ie)
        {
            return "Pdcch Bler Stastitic Information";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRBInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeRBInfo ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeRBInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeRBInfo ie)
        {
            return "RBInfo";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRaInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeRaInfo ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeRaInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeRaInfo ie)
        {
            return "Ra Info";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRandomAccessInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeRandomAccessInformation ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeRandomAccessInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeRandomAccessInformation ie)
        {
            return "Random Access Information";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTAInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTAInformation ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTAInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTAInformation ie)
        {
            return "TAInformation";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTdsBasicInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTdsBasicInfo ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTdsBasicInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTdsBasicInfo ie)
        {
            return "Tds Basic Info";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTdsThroughput
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTdsThroughput ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTdsThroughput ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTdsThroughput ie)
        {
            return "Tds Throughput";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTl2DtRlcRadioBearerInformationStru
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTl2DtRlcRadioBearerInformationStru ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTl2DtRlcRadioBearerInformationStru ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeTl2DtRlcRadioBearerInformationStru ie)
        {
            return "Tl2 Dt Rlc Radio Bearer Information Stru";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUeScheduleRequestStatusInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.HiSilicon.IeUeScheduleRequestStatusInformation ie, FormatData formatData, TextDecoderContext context)
        {
            IeElements.Format(ie, formatData);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeUeScheduleRequestStatusInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeUeScheduleRequestStatusInformation ie)
        {
            return "Ue Schedule Request Status Information";
        }
    }

}
