namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Text.Drt.Tables;
    using System.Reflection;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDataRec
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDataRec ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("StartFrequency", SharedUtility.IeFloat32Bits.GetValueText(ie.StartFrequency));
            SharedUtility.IeFloat32Bits.FormatIE(ie.StartFrequency, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("StopFrequency", SharedUtility.IeFloat32Bits.GetValueText(ie.StopFrequency));
            SharedUtility.IeFloat32Bits.FormatIE(ie.StopFrequency, formatData, context);
            formatData.EndIE();
            formatData.AddField("nrMeasurements", ie.nrMeasurements);
            string s = string.Empty;
            if (ie.Measurements != null)
            {
                formatData.BeginArray("Measurements", string.Empty);
                foreach (Messages.SharedUtility.IeFloat32Bits ieelem in ie.Measurements)
                {
                    s = string.Format("{0}", ieelem.RealValue);
                    formatData.BeginArrayItem(s);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDataRec ie)
        {            
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDataRec ie)
        {
            return "Data Rec";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTunerInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeTunerInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("boardTemperature", ie.boardTemperature);
            formatData.BeginIE("boardSerialNumber", SharedUtility.IeAsciiString_NullTerminated.GetValueText(ie.boardSerialNumber));
            SharedUtility.IeAsciiString_NullTerminated.FormatIE(ie.boardSerialNumber, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("boardRevision", SharedUtility.IeAsciiString_NullTerminated.GetValueText(ie.boardRevision));
            SharedUtility.IeAsciiString_NullTerminated.FormatIE(ie.boardRevision, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("tunerType", SharedUtility.IeAsciiString_NullTerminated.GetValueText(ie.tunerType));
            SharedUtility.IeAsciiString_NullTerminated.FormatIE(ie.tunerType, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("tunerVariant", SharedUtility.IeAsciiString_NullTerminated.GetValueText(ie.tunerVariant));
            SharedUtility.IeAsciiString_NullTerminated.FormatIE(ie.tunerVariant, formatData, context);
            formatData.EndIE();
            formatData.AddField("uses12v", ie.uses12v);
           
            formatData.AddField("clockAB", ie.clockAB);
            
            formatData.BeginIE("calDate", SharedUtility.IeAsciiString_NullTerminated.GetValueText(ie.calDate));
            SharedUtility.IeAsciiString_NullTerminated.FormatIE(ie.calDate, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("calSwVersion", SharedUtility.IeAsciiString_NullTerminated.GetValueText(ie.calSwVersion));
            SharedUtility.IeAsciiString_NullTerminated.FormatIE(ie.calSwVersion, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeTunerInformation ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeTunerInformation ie)
        {
            return "Tuner Information";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeResolutionBandwidth
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeResolutionBandwidth ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                formatData.AddField("resolutionBandwidth", string.Format("{0} ({1})",ie.resolutionBandwidth, RBWTable.Lookup(ie.resolutionBandwidth)));
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeResolutionBandwidth ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeResolutionBandwidth ie)
        {
            return "Resolution Bandwidth";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRssiDataRec_v2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeRssiDataRec_v2 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("timestamp", string.Format("{0} ({0})",Text.SharedUtility.Utility.FormatDRTUtcTimestampString(ie.timestamp)));
            formatData.AddField("status", ie.status);
            {
                formatData.BeginIE("Frequency", SharedUtility.IeFloat32Bits.GetValueText(ie.Frequency));
                SharedUtility.IeFloat32Bits.FormatIE(ie.Frequency, formatData, context);
                formatData.EndIE();
                formatData.AddField("FrequencyRssi_dBm", string.Format("{0:0.00} dBm", ie.FrequencyRssi_x100/100.0));
            
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeRssiDataRec_v2 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeRssiDataRec_v2 ie)
        {
            return "Rssi Data Rec";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRssiDataRec
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeRssiDataRec ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("timestamp", string.Format("{0} ({0})",Text.SharedUtility.Utility.FormatDRTUtcTimestampString(ie.timestamp)));
            formatData.AddField("status", ie.status);
            formatData.AddField("channelNo", ie.channelNo);
            {
                formatData.AddField("channelRssi_dBm", string.Format("{0:0.00} dBm", ie.channelRssi_x100/100.0));
            
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeRssiDataRec ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeRssiDataRec ie)
        {
            return "Rssi Data Rec";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelFrequencyVector
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeChannelFrequencyVector ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {            
            formatData.AddField("nrFreq", ie.nrFreq);
            
            {
                string s = string.Empty;
                if (ie.FrequencyList!=null)
                {            
                    formatData.BeginArray("FrequencyList", string.Empty);
                    
                    foreach (NORRIRA.Decoder.Messages.Drt.IeChannelFrequencyVector.FrequencyListElement ieelem in ie.FrequencyList)
                    {
                        s = string.Empty;
                        formatData.BeginArrayItem(s);
                        formatData.AddField("Channel", ieelem.Channel);
                        formatData.BeginIE("Frequency", SharedUtility.IeFloat32Bits.GetValueText(ieelem.Frequency));
                        SharedUtility.IeFloat32Bits.FormatIE(ieelem.Frequency, formatData, context);
                        formatData.EndIE();
                        
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeChannelFrequencyVector ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeChannelFrequencyVector ie)
        {
            return "Channel Frequency Vector";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeVoltageInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeVoltageInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("ExternalInput", string.Format("{0:0.00} dBm", ie.ExternalInput_x100/100.0));
            formatData.AddField("Internal3V", string.Format("{0:0.00} dBm", ie.Internal3V_x100/100.0));
            formatData.AddField("Internal5V", string.Format("{0:0.00} dBm", ie.Internal5V_x100/100.0));
            formatData.AddField("Internal12V", string.Format("{0:0.00} dBm", ie.Internal12V_x100/100.0));
            formatData.AddField("InternalCurrentInAmps", string.Format("{0:0.00} dBm", ie.InternalCurrentInAmps_x100/100.0));
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeVoltageInformation ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeVoltageInformation ie)
        {
            return "Voltage Information";
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDigitalBoardInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDigitalBoardInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {                            
                formatData.AddField("boardTemperature", ie.boardTemperature);
            {
                formatData.BeginIE("boardSerialNumber", SharedUtility.IeAsciiString_NullTerminated.GetValueText(ie.boardSerialNumber));
                SharedUtility.IeAsciiString_NullTerminated.FormatIE(ie.boardSerialNumber, formatData, context);
                formatData.EndIE();
            }
            {
                formatData.BeginIE("boardRevision", SharedUtility.IeAsciiString_NullTerminated.GetValueText(ie.boardRevision));
                SharedUtility.IeAsciiString_NullTerminated.FormatIE(ie.boardRevision, formatData, context);
                formatData.EndIE();
            }
            {
                formatData.BeginIE("macAddress", SharedUtility.IeAsciiString_NullTerminated.GetValueText(ie.macAddress));
                SharedUtility.IeAsciiString_NullTerminated.FormatIE(ie.macAddress, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDigitalBoardInformation ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDigitalBoardInformation ie)
        {
            return "Digital Board Information";
        }
    }
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.DrtSduScanData)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("DRT SDU Scan Data")]
    public static class DrtSduScanData
    {
        private static void FormatMessage(Messages.Drt.DrtSduScanData message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodinfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessageSub", Assembly.GetExecutingAssembly());                
                if (methodinfo != null)
                {
                    (methodinfo).Invoke(null, new object[] { message, formatData, context });
                }
                {
                    formatData.AddField("taskId", message.TaskId);
                }
                string s = string.Empty;
                formatData.AddField("nrRecords", message.nrRecords);
                if (message.DataVec != null)
                {
                    formatData.BeginArray("DataVec", string.Empty);
                    foreach (Messages.Drt.IeDataRec ieelem in message.DataVec)
                    {
                        formatData.BeginArrayItem(s);
                        formatData.BeginIE(Text.Drt.IeDataRec.GetName(ieelem), Text.Drt.IeDataRec.GetValueText(ieelem));
                        Text.Drt.IeDataRec.FormatIE(ieelem, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool ret = false;
            Messages.Drt.DrtSduScanData m = message as Messages.Drt.DrtSduScanData;
            if (m != null)
            {
               ret = true;             
               FormatMessage(m, formatData, context);
            }
            return ret;
        }
    }
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.DrtStopSduScan)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("DRT Stop SDU Scan")]
    public static class DrtStopSduScan
    {
        private static void FormatMessage(Messages.Drt.DrtStopSduScan message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodinfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessageSub", Assembly.GetExecutingAssembly());                
                if (methodinfo != null)
                {
                    (methodinfo).Invoke(null, new object[] { message, formatData, context });
                }
                {
                    formatData.AddField("taskId", message.TaskId);
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool ret = false;
            Messages.Drt.DrtStopSduScan m = message as Messages.Drt.DrtStopSduScan;
            if (m != null)
            {
               ret = true;             
               FormatMessage(m, formatData, context);
            }
            return ret;
        }
    }
}
