namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.ComponentModel.DisplayName("WCDMA Transmission Gap Status")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(38281)))]
    public static class NokiaWcdmaTransmissionGapStatus
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaTransmissionGapStatus message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if((message.TryDecodeMessage()))
            {
                System.Reflection.MethodInfo decodedFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if((decodedFormatMethod != null))
                {
                    decodedFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("Status", string.Format("{0} ({1})", message.status, Nokia.Tables.GAP_statusTable.Lookup(message.status)));
                formatData.AddField("Transmission Gap Pattern Sequence Identifier", message.TransmissionGapPatternSequenceIndicator);
                formatData.AddField("Transmission Gap Pattern Measurement Purpose", string.Format("{0} ({1})", message.TransmissionGapPatternMeasurementPurpose, Nokia.Tables.TransmissionGapPatternMeasurementPurposeTable.Lookup(message.TransmissionGapPatternMeasurementPurpose)));
                formatData.AddField("CFN Frame Changed", message.CFN_frame_changed);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            Messages.Nokia.NokiaWcdmaTransmissionGapStatus m = (message as Messages.Nokia.NokiaWcdmaTransmissionGapStatus);
            if((m != null))
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
