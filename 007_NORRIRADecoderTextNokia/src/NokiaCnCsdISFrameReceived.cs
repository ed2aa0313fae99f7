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
    [MessageAttribute(((IdRep.MessageIdentity)(38221)))]
    [System.ComponentModel.DisplayName("CN CSD I S Frame Received")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaCnCsdISFrameReceived
    {
        private static void FormatMessage(Nokia.NokiaCnCsdISFrameReceived message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var internalFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.Internal.InternalNokiaCnCsdISFrameReceived", Assembly.GetExecutingAssembly());
                if ((internalFormatMethod != null))
                {
                    internalFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
            }
        }
        
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isHandled = false;
            Nokia.NokiaCnCsdISFrameReceived specifiedMessage = message as Nokia.NokiaCnCsdISFrameReceived;
            if ((specifiedMessage != null))
            {
                FormatMessage(specifiedMessage, formatData, context);
                isHandled = true;
            }
            return isHandled;
        }
    }
}
