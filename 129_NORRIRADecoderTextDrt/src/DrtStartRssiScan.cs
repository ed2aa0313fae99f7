namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.Text;
    using NORRIRA.IdentityRepository;
    using System.Reflection;
    using NORRIRA.DataModel;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(((NORRIRA.IdentityRepository.MessageIdentity)(29203)))]
    [DisplayName("DRT Start RSSI Scan")]
    public static class DrtStartRssiScan
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtStartRssiScan message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetName(message.unitVersion), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.unitVersion));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.unitVersion, formatData, context);
                formatData.EndIE();
                
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetName(message.band), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.band));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.band, formatData, context);
                formatData.EndIE();
                
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetName(message.scanType), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.scanType));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.scanType, formatData, context);
                formatData.EndIE();
                
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetName(message.scanMode), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.scanMode));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.scanMode, formatData, context);
                formatData.EndIE();
                
                formatData.BeginIE("Priority", IePriority.GetValueText(message.priority));
                IePriority.FormatIE(message.priority, formatData, context);
                formatData.EndIE();
                
                formatData.BeginIE("Sampling", IeSampling.GetValueText(message.sampling));
                IeSampling.FormatIE(message.sampling, formatData, context);
                formatData.EndIE();
                
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetName(message.loggingMode), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.loggingMode));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.loggingMode, formatData, context);
                formatData.EndIE();
                
                IeChannelVector.FormatIE(message.channelVector, formatData, context);
                
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetName(message.bandwidth), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.bandwidth));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.bandwidth, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Drt.DrtStartRssiScan castMessage = (message as NORRIRA.Decoder.Messages.Drt.DrtStartRssiScan);
            if ((castMessage != null))
            {
                DrtStartRssiScan.FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
