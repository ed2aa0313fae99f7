using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Text.Pctel;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using IeContent = NORRIRA.Decoder.Messages.Pctel;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)0x8506)]
    [DisplayName("Code Domain Scan Data Message Response")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class PctelCodeDomainScanDataMessageResponse
    {
        static void FormatMessage(IeContent.PctelCodeDomainScanDataMessageResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });

                formatData.AddField("Status", message.Status);
                if (message.OptionalCORRECT != null)
                {
                    formatData.AddField("Loop count", message.OptionalCORRECT.LoopCount);
                    formatData.AddField("Scan number", message.OptionalCORRECT.ScanNumber);
                    string strBandUsed = string.Empty;
                    strBandUsed = string.Format("{0}", message.OptionalCORRECT.BandUsed);
                    formatData.AddField("Band used", strBandUsed);
                    string strProtocolScanned = string.Empty;
                    strProtocolScanned = string.Format("{0}", message.OptionalCORRECT.ProtocolScanned);
                    formatData.AddField("Protocol scanned", strProtocolScanned);
                    IeDataMode.FormatIE(message.OptionalCORRECT.dataMode, formatData, context);
                    formatData.AddField("Channel", message.OptionalCORRECT.Channel);
                    formatData.AddField("Channel Style", string.Format("({0}) {1}", message.OptionalCORRECT.ChannelStyle, CdmaChannelStyleTable.Lookup(message.OptionalCORRECT.ChannelStyle)));
                    formatData.AddField("Walsh Code Length", string.Format("({0}) {1}", message.OptionalCORRECT.WalshCodeLength, CdmaWalshCodeLengthTable.Lookup(message.OptionalCORRECT.WalshCodeLength)));
                    formatData.BeginIE(IePctelChipWindowSize.GetName(message.OptionalCORRECT.chipWindowSize), IePctelChipWindowSize.GetValueText(message.OptionalCORRECT.chipWindowSize));
                    IePctelChipWindowSize.FormatIE(message.OptionalCORRECT.chipWindowSize, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("Timing Mode", string.Format("({0}) {1}", message.OptionalCORRECT.TimingMode, CdmaTimingModeTable.Lookup(message.OptionalCORRECT.TimingMode)));
                    formatData.AddField("Frequency Offset (Hz)", string.Format("{0}", message.OptionalCORRECT.FrequencyOffset));
                    formatData.AddField("Estimated Rho", message.OptionalCORRECT.EstimatedRho);
                    formatData.AddField("Io (dBm)", string.Format("{0}.{1:d2}", message.OptionalCORRECT.Io / 100, Math.Abs(message.OptionalCORRECT.Io % 100)));
                    formatData.AddField("PilotPn", message.OptionalCORRECT.PilotPn);
                    formatData.AddField("Pilot Delay", string.Format("{0:f2}", message.OptionalCORRECT.PilotDelay + message.OptionalCORRECT.PilotDelayFractional));
                    formatData.AddField("GpsTime", message.OptionalCORRECT.GpsTime);
                    formatData.AddField("High Resolution Time", message.OptionalCORRECT.HighResolutionTime);
                    formatData.AddField("Number of Data Blocks Returned", message.OptionalCORRECT.NofDataBlocksReturned);
                    formatData.AddField("Data Block Length", message.OptionalCORRECT.DataBlockLength);
                    if (message.OptionalCORRECT.OptionalScanData != null)
                    {
                        IeCodeDomainScanDataArray.FormatIE(message.OptionalCORRECT.OptionalScanData, formatData, context);
                    }
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bFormatted = false;
            IeContent.PctelCodeDomainScanDataMessageResponse m = message as IeContent.PctelCodeDomainScanDataMessageResponse;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                bFormatted = true;
            }
            return bFormatted;
        }
    }
}
