namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.Internal;
    using DataModel=NORRIRA.DataModel;
    using Nokia=NORRIRA.Decoder.Messages.Nokia;
    using IdRep=NORRIRA.IdentityRepository;
    [MessageAttribute(((IdRep.MessageIdentity)(38167)))]
    [System.ComponentModel.DisplayName("WCDMA Measurements")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaWcdmaMeasurements
    {
        private static void FormatMessage(Nokia.NokiaWcdmaMeasurements message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var internalFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.Internal.InternalNokiaWcdmaMeasurements", Assembly.GetExecutingAssembly());
                if ((internalFormatMethod != null))
                {
                    internalFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.BeginIE("DL EARFCN", string.Format("{0} MHz", message.DlUarfcn.Value));
                IeValue16BitLittleEndianBeforeVersion34.FormatIE(message.DlUarfcn, formatData, context);
                formatData.EndIE();
                if ((message.OptionalPscBeforeVersion34 != null))
                {
                    formatData.AddField("PSC", message.OptionalPscBeforeVersion34);
                }
                if ((message.OptionalPscVersion34OrLater != null))
                {
                    formatData.AddField("PSC", message.OptionalPscVersion34OrLater);
                }
                formatData.AddField("UARFCN RSSI", message.UARFCN_RSSI);
                formatData.AddField("RSCP", message.RSCP);
                formatData.AddField("Ec/no", message.ECNO);
            }
        }
        
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isHandled = false;
            Nokia.NokiaWcdmaMeasurements specifiedMessage = message as Nokia.NokiaWcdmaMeasurements;
            if ((specifiedMessage != null))
            {
                FormatMessage(specifiedMessage, formatData, context);
                isHandled = true;
            }
            return isHandled;
        }
    }
}
