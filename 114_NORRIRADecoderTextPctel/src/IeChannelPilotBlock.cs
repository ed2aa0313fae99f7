namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelPilotBlock
    {
    
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeChannelPilotBlock ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalIo != null)
            {
                formatData.BeginIE(ie.OptionalIo.GetName(), string.Format("Io {0:f2} (dBm)", ie.OptionalIo.Value / 100.0));
                ie.OptionalIo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalChannel != null)
            {
                formatData.BeginIE(ie.OptionalChannel.GetName(), ie.OptionalChannel.GetValueText());
                ie.OptionalChannel.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPilotBlocks != null)
            {
                formatData.BeginIE(ie.OptionalPilotBlocks.GetName(), ie.OptionalPilotBlocks.GetValueText());
                ie.OptionalPilotBlocks.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalIoAverageCount != null)
            {
                formatData.BeginIE(ie.OptionalIoAverageCount.GetName(), string.Format("Io Average Count {0}", ie.OptionalIoAverageCount.Value));
                ie.OptionalIoAverageCount.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalIoMax != null)
            {
                formatData.BeginIE(ie.OptionalIoMax.GetName(), string.Format("Io MAx {0:f2} (dBm)", ie.OptionalIoMax.Value / 100.0));
                ie.OptionalIoMax.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalIoMin != null)
            {
                formatData.BeginIE(ie.OptionalIoMin.GetName(), string.Format("Io Min {0:f2} (dBm)", ie.OptionalIoMin.Value / 100.0));
                ie.OptionalIoMin.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalIoStandardDeviation != null)
            {
                formatData.BeginIE(ie.OptionalIoStandardDeviation.GetName(), string.Format("Io Standard Deviation {0}", ie.OptionalIoStandardDeviation.Value));
                ie.OptionalIoStandardDeviation.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalChannelStatus != null)
            {
                formatData.BeginIE(ie.OptionalChannelStatus.GetName(), string.Format("Channel Status {0}", NORRIRA.Decoder.Text.Pctel.Tables.StatusCodesTableTable.Lookup((uint)ie.OptionalChannelStatus.Value)));
                ie.OptionalChannelStatus.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelPilotBlock ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelPilotBlock ie)
        {
            return "Channel Pilot Block";
        }
    }
    
}
