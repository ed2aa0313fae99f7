namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelFrequencyRegion
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeChannelFrequencyRegion ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalStartFrequency != null)
            {
                formatData.BeginIE(ie.OptionalStartFrequency.GetName(), ie.OptionalStartFrequency.GetValueText());
                ie.OptionalStartFrequency.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalStopFrequency != null)
            {
                formatData.BeginIE(ie.OptionalStopFrequency.GetName(), ie.OptionalStopFrequency.GetValueText());
                ie.OptionalStopFrequency.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalStartChannel != null)
            {
                formatData.BeginIE(ie.OptionalStartChannel.GetName(), string.Format("Start Channel {0}", ie.OptionalStartChannel.Value));
                ie.OptionalStartChannel.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalStopChannel != null)
            {
                formatData.BeginIE(ie.OptionalStopChannel.GetName(), string.Format("Stop Channel {0}", ie.OptionalStopChannel.Value));
                ie.OptionalStopChannel.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalChannelSpacing != null)
            {
                formatData.BeginIE(ie.OptionalChannelSpacing.GetName(), string.Format("Channel Spacing {0}", ie.OptionalChannelSpacing.Value));
                ie.OptionalChannelSpacing.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBandwidth != null)
            {
                formatData.BeginIE(ie.OptionalBandwidth.GetName(), string.Format("Bandwidth {0}", ie.OptionalBandwidth.Value));
                ie.OptionalBandwidth.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalChannelStyle != null)
            {
                formatData.BeginIE(ie.OptionalChannelStyle.GetName(), ie.OptionalChannelStyle.GetValueText());
                ie.OptionalChannelStyle.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalChannelModifier != null)
            {
                formatData.BeginIE(ie.OptionalChannelModifier.GetName(), string.Format("ChannelModifier {0}", ie.OptionalChannelModifier.Value));
                ie.OptionalChannelModifier.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelFrequencyRegion ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelFrequencyRegion ie)
        {
            return "Channel Frequency Region";
        }
    }
    
}
