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
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Drt.Tables;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(((NORRIRA.IdentityRepository.MessageIdentity)(29218)))]
    [DisplayName("DRT Start SDU Scan")]
    public static class DrtStartSduScan
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtStartSduScan message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("Task ID", message.TaskId);
                formatData.BeginIE("Band", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.band));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.band, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Scan Type", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.scanType));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.scanType, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Scan Mode", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.scanMode));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.scanMode, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Logging Mode", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.loggingMode));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.loggingMode, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Center Frequency", NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.GetValueText(message.CenterFrequency));
                NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.FormatIE(message.CenterFrequency, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Span", NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.GetValueText(message.Span));
                NORRIRA.Decoder.Text.SharedUtility.IeFloat32Bits.FormatIE(message.Span, formatData, context);
                formatData.EndIE();
                formatData.AddField("Average Time", message.AverageTime);
                formatData.AddField("Triggered Scan", string.Format("0x{0:X2} {1}", message.TriggeredScan, TRUE_FALSETable.Lookup(message.TriggeredScan)));
                
                formatData.BeginIE(IeResolutionBandwidth.GetName(message.resolutionBandwidth), IeResolutionBandwidth.GetValueText(message.resolutionBandwidth));
                IeResolutionBandwidth.FormatIE(message.resolutionBandwidth, formatData, context);
                formatData.EndIE();
                
                formatData.AddField("Offset Time", message.OffsetTime);
                formatData.AddField("BlockTime", message.BlockTime);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Drt.DrtStartSduScan castMessage = (message as NORRIRA.Decoder.Messages.Drt.DrtStartSduScan);
            if ((castMessage != null))
            {
                DrtStartSduScan.FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
