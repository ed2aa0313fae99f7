namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(38165)))]
    [System.ComponentModel.DisplayName("GPRS Measurements")]
    public static class NokiaGprsMeasurements
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGprsMeasurements message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
                formatData.BeginIE(IeMeasurementDataBlock.GetName(message.ServingCellMeasurementData), IeMeasurementDataBlock.GetValueText(message.ServingCellMeasurementData));
                IeMeasurementDataBlock.FormatIE(message.ServingCellMeasurementData, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            Messages.Nokia.NokiaGprsMeasurements m = (message as Messages.Nokia.NokiaGprsMeasurements);
            if((m != null))
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
