namespace NORRIRA.Decoder.Text.Nokia
{
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.Internal;
    using DataModel=NORRIRA.DataModel;
    using Nokia=NORRIRA.Decoder.Messages.Nokia;
    using IdRep=NORRIRA.IdentityRepository;
    [MessageAttribute(((IdRep.MessageIdentity)(38208)))]
    [System.ComponentModel.DisplayName("CN CSD U Frame Received")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaCnCsdUFrameReceived
    {
        private static void FormatMessage(Nokia.NokiaCnCsdUFrameReceived message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var internalFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.Internal.InternalNokiaCnCsdUFrameReceived", Assembly.GetExecutingAssembly());
                if ((internalFormatMethod != null))
                {
                    internalFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("Function", string.Format("{0}{1}", message.function, NORRIRA.Decoder.Text.Nokia.Tables.NokiaUFrameFunctionTableTable.Lookup(message.function)));
            }
        }
        
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isHandled = false;
            Nokia.NokiaCnCsdUFrameReceived specifiedMessage = message as Nokia.NokiaCnCsdUFrameReceived;
            if ((specifiedMessage != null))
            {
                FormatMessage(specifiedMessage, formatData, context);
                isHandled = true;
            }
            return isHandled;
        }
    }
}
