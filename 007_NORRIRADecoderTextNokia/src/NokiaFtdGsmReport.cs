namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.Internal;
    using DataModel=NORRIRA.DataModel;
    using Nokia=NORRIRA.Decoder.Messages.Nokia;
    using IdRep=NORRIRA.IdentityRepository;
    [System.ComponentModel.DisplayName("FTD GSM Parameters")]
    [MessageAttribute(((IdRep.MessageIdentity)(33601)))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaFtdGsmReport
    {
        private static void FormatMessage(Nokia.NokiaFtdGsmReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var internalFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.Internal.InternalNokiaFtdGsmReport", Assembly.GetExecutingAssembly());
                if ((internalFormatMethod != null))
                {
                    internalFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("NumberOfParameters", message.NumberOfParameters);
                if ((message.Optionaldata6630 != null))
                {
                    IeNokia_FtdGsm_6630.FormatIE(message.Optionaldata6630, formatData, context);
                }
                if ((message.Optionaldata6280 != null))
                {
                    IeNokia_FtdGsm_6280.FormatIE(message.Optionaldata6280, formatData, context);
                }
                if ((message.OptionaldataNormal != null))
                {
                    IeNokia_FtdGsm_Normal.FormatIE(message.OptionaldataNormal, formatData, context);
                }
                if ((message.OptionalunhandledItems != null))
                {
                    formatData.BeginIE("Unhandled Items", IeNokiaUnhandledFtdBlockArray.GetValueText(message.OptionalunhandledItems));
                    IeNokiaUnhandledFtdBlockArray.FormatIE(message.OptionalunhandledItems, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isHandled = false;
            Nokia.NokiaFtdGsmReport specifiedMessage = message as Nokia.NokiaFtdGsmReport;
            if ((specifiedMessage != null))
            {
                FormatMessage(specifiedMessage, formatData, context);
                isHandled = true;
            }
            return isHandled;
        }
    }
}
