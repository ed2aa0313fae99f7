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

    [Obfuscation(Exclude = true, Feature = "renaming")]
    [DisplayName("Spectrum Analysis UL Data Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PctelSpectrumAnalysisUplinkData)]
    public static class PctelSpectrumAnalysisUplinkDataMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisUplinkDataMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                                formatData.AddField("Status", message.Status);
                if(null != message.OptionalCORRECT)
                {
                formatData.AddField("Loop Count",  message.OptionalCORRECT.LoopCount);
                formatData.AddField("Scan Number",  message.OptionalCORRECT.ScanNumber);
                string BandUsedString = string.Empty;
                BandUsedString = string.Format("{0}", PctelBandCodesTable.Lookup(message.OptionalCORRECT.BandUsed));
                formatData.AddField("Band Used",  BandUsedString);
                string DataModeString = string.Empty;
                if (message.OptionalCORRECT.DataMode == 1)
                {
                     DataModeString = string.Format("0x{0:X4}: RSSI * 100 (dBm)", message.OptionalCORRECT.DataMode);
                }
                else
                {
                     DataModeString = string.Format("0x{0:X4}: Invalid", message.OptionalCORRECT.DataMode);
                }
                formatData.AddField("Data Mode",  DataModeString);
                formatData.AddField("Start Frequency",  message.OptionalCORRECT.StartFrequency);
                formatData.AddField("Resolution BW (Hz)",  message.OptionalCORRECT.ResolutionBw);
                formatData.AddField("Number Of Sweeps To Average",  message.OptionalCORRECT.NumberOfSweepsToAverage);
                formatData.AddField("Sweep Type",  message.OptionalCORRECT.SweepType);
                formatData.AddField("Number of Data Blocks Returned",  message.OptionalCORRECT.NofDataBlocksReturned);
                formatData.AddField("Data Block Length",  message.OptionalCORRECT.DataBlockLength);
                string ScanData_RssiString = string.Empty;
                if(null != message.OptionalCORRECT.OptionalScanDataRssi_x100)
                {
                formatData.BeginArray("Scan Data RSSI (dBm)", string.Empty);
                foreach(short var in message.OptionalCORRECT.OptionalScanDataRssi_x100)
                {
                	ScanData_RssiString = string.Format("{0}.{1:d2}", var / 100, Math.Abs(var % 100));
                                formatData.BeginArrayItem( ScanData_RssiString);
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
            NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisUplinkDataMessage msg = message as NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisUplinkDataMessage;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                retval = true;
            }
            return retval;
        }
    }
}
