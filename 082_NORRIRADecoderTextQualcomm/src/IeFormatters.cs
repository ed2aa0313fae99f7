// Written: the formatters of the Qualcomm information elements that the formatters use most and that stood nowhere
// (each formats 210's information element of the same name, in the style of IeQualcommPowerValue_dB_x256: its name, its
// value as text, its fields). Names and units from the elements' field names (dB_x10000 is dB times 10000, _dBm dBm,
// dBmDiv16 dBm/16, the timestamp in 1.25 ms ticks). Guess: the original labels are not known.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Globalization;
    using NORRIRA.Decoder.Framework.Text;
    using Msg = NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommPowerValue_lin_x512
    {
        public static void FormatIE(Msg.IeQualcommPowerValue_lin_x512 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Raw", ie.raw);
        }

        public static string GetValueText(Msg.IeQualcommPowerValue_lin_x512 ie)
        {
            if (ie.isValid == 0)
                return "Invalid";
            return string.Format(CultureInfo.InvariantCulture, "{0:0.00} dB", ie.dB_x10000 / 10000d);
        }

        public static string GetName(Msg.IeQualcommPowerValue_lin_x512 ie)
        {
            return "Power";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTimestamp
    {
        public static void FormatIE(Msg.IeQualcommTimestamp ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalCdma != null)
                formatData.AddField("Fraction (chips x32)", ie.OptionalCdma.Fraction_ChipCounter_x32);
            if (ie.OptionalGeneric != null)
            {
                formatData.AddField("Fraction (1.25/40 ms)", ie.OptionalGeneric.Fraction_125_40counter);
                formatData.AddField("CFN", ie.OptionalGeneric.CFN);
            }
        }

        public static string GetValueText(Msg.IeQualcommTimestamp ie)
        {
            return ie.Timestamp_1p25counter.ToString(CultureInfo.InvariantCulture);
        }

        public static string GetName(Msg.IeQualcommTimestamp ie)
        {
            return "Timestamp";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommCdmaChannelWithBand
    {
        public static void FormatIE(Msg.IeQualcommCdmaChannelWithBand ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Band Class", ie.BandClass);
            formatData.AddField("Channel", ie.Channel);
        }

        public static string GetValueText(Msg.IeQualcommCdmaChannelWithBand ie)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} (band class {1})", ie.Channel, ie.BandClass);
        }

        public static string GetName(Msg.IeQualcommCdmaChannelWithBand ie)
        {
            return "Channel";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommCarrierID
    {
        public static void FormatIE(Msg.IeQualcommCarrierID ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Channel Id", ie.ChannelId);
            if (ie.Channel != null)
            {
                formatData.BeginIE(IeQualcommCdmaChannelWithBand.GetName(ie.Channel), IeQualcommCdmaChannelWithBand.GetValueText(ie.Channel));
                IeQualcommCdmaChannelWithBand.FormatIE(ie.Channel, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(Msg.IeQualcommCarrierID ie)
        {
            return ie.Channel == null
                ? ie.ChannelId.ToString(CultureInfo.InvariantCulture)
                : IeQualcommCdmaChannelWithBand.GetValueText(ie.Channel);
        }

        public static string GetName(Msg.IeQualcommCarrierID ie)
        {
            return "Carrier";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommArfcn
    {
        public static void FormatIE(Msg.IeQualcommArfcn ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Band", ie.band);
            formatData.AddField("Channel Number", ie.channelNumber);
        }

        public static string GetValueText(Msg.IeQualcommArfcn ie)
        {
            return ie.channelNumber.ToString(CultureInfo.InvariantCulture);
        }

        public static string GetName(Msg.IeQualcommArfcn ie)
        {
            return "ARFCN";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommRxAgc
    {
        public static void FormatIE(Msg.IeQualcommRxAgc ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Raw", ie.RX_AGC_raw);
        }

        public static string GetValueText(Msg.IeQualcommRxAgc ie)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} dBm", ie.RX_AGC_dBm);
        }

        public static string GetName(Msg.IeQualcommRxAgc ie)
        {
            return "RX AGC";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_Power_dBmDiv16
    {
        public static void FormatIE(Msg.IeQ_Power_dBmDiv16 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(Msg.IeQ_Power_dBmDiv16 ie)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0.00} dBm", ie.value / 16d);
        }

        public static string GetName(Msg.IeQ_Power_dBmDiv16 ie)
        {
            return "Power";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTxPower
    {
        public static void FormatIE(Msg.IeQualcommTxPower ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Raw", ie.TX_AGC_raw);
        }

        public static string GetValueText(Msg.IeQualcommTxPower ie)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} dBm", ie.TX_AGC_dBm);
        }

        public static string GetName(Msg.IeQualcommTxPower ie)
        {
            return "TX Power";
        }
    }
}
