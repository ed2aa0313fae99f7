namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Text.Pctel.Tables;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.PctelTimeslotScanMsgResponse)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Timeslot Scan Data Message")]
    public static class PctelTimeslotScanDataMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanDataMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                                formatData.AddField("Status", string.Format("({0}) {1}", message.Status, DTI_STATUSTable.Lookup(message.Status)));
                if(null != message.OptionalCORRECT)
                {
                formatData.AddField("Loop Count",  message.OptionalCORRECT.LoopCount);
                formatData.AddField("Scan Number",  message.OptionalCORRECT.ScanNumber);
                string BandUsedString = string.Empty;
                BandUsedString = string.Format("{0}", PctelBandCodesTable.Lookup(message.OptionalCORRECT.BandUsed));
                formatData.AddField("Band Used",  BandUsedString);
                string ProtocolScannedString = string.Empty;
                ProtocolScannedString = string.Format("{0}", PctelProtocolCodesTable.Lookup(message.OptionalCORRECT.ProtocolScanned));
                formatData.AddField("Protocol Scanned",  ProtocolScannedString);
                string DataModeString = string.Empty;
                if (message.OptionalCORRECT.DataMode == 1)
                {
                     DataModeString = string.Format("0x{0:X4}: Peak Es/Io", message.OptionalCORRECT.DataMode);
                }
                else
                {
                     DataModeString = string.Format("0x{0:X4}: Invalid", message.OptionalCORRECT.DataMode);
                }
                formatData.AddField("Data Mode",  DataModeString);
                formatData.AddField("Channel",  message.OptionalCORRECT.Channel);
                formatData.AddField("Channel Style",  message.OptionalCORRECT.ChannelStyle);
                formatData.AddField("Io (dBm)", string.Format("{0}.{1:d2}", message.OptionalCORRECT.Io_x100 / 100, Math.Abs(message.OptionalCORRECT.Io_x100 % 100)));
                formatData.AddField("Number of Data Blocks Returned",  message.OptionalCORRECT.NofDataBlocksReturned);
                formatData.AddField("Data Block Length",  message.OptionalCORRECT.DataBlockLength);
                string ScanDataString = string.Empty;
                if(null != message.OptionalCORRECT.OptionalScanData)
                {
                formatData.BeginArray("Scan Data", string.Empty);
                foreach(byte var in message.OptionalCORRECT.OptionalScanData)
                {
                	ScanDataString = string.Format("Peak Es/Io (dB): -{0}.{1}", var / 8, DIV_EIGHT_DECIMALSTable.Lookup(var % 8));
                                formatData.BeginArrayItem( ScanDataString);
                                formatData.EndArrayItem();
                }
                formatData.EndArray();
                }
                }
            }
        }

        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;
            NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanDataMessage msg = message as NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanDataMessage;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                retval = true;
            }
            return retval;
        }
    }
}
