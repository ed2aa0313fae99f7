namespace NORRIRA.Decoder.Text.Pctel
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Text.Pctel.Tables;
    using NORRIRA.IdentityRepository;

    [DisplayName("Timeslot Scan Message Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PctelTimeslotScanMsgRequest)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class PctelTimeslotScanMessageRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanMessageRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                                formatData.AddField("ReturnBlock",  message.ReturnBlock);
                formatData.AddField("TimeOffset",  message.TimeOffset);
                formatData.AddField("ScanNumber",  message.ScanNumber);
                formatData.AddField("CompressionRate",  message.CompressionRate);
                string BandToUseString = string.Empty;
                BandToUseString = string.Format("{0}", PctelBandCodesTable.Lookup(message.BandToUse));
                formatData.AddField("BandToUse", BandToUseString);
                formatData.AddField("ProtocolToScan",  message.ProtocolToScan);
                formatData.AddField("DataMode",  message.DataMode);
                formatData.AddField("Channel",  message.Channel);
                formatData.AddField("ChannelStyle",  message.ChannelStyle);
                formatData.AddField("CorrelationTaps",  message.CorrelationTaps);
            }
        }

        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;
            NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanMessageRequest msg = message as NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanMessageRequest;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                retval = true;
            }
            return retval;
        }
    }
}
