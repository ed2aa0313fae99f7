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
    [MessageAttribute(((IdRep.MessageIdentity)(38256)))]
    [System.ComponentModel.DisplayName("CN EMM State")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaCnEmmState
    {
        private static void FormatMessage(Nokia.NokiaCnEmmState message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var internalFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.Internal.InternalNokiaCnEmmState", Assembly.GetExecutingAssembly());
                if ((internalFormatMethod != null))
                {
                    internalFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                var emmStateText = string.Format("{0}", NORRIRA.Decoder.Text.Nokia.Tables.EmmStateTable.Lookup(message.EmmState));
                formatData.AddField("EMM State", emmStateText);
            }
        }
        
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isHandled = false;
            Nokia.NokiaCnEmmState specifiedMessage = message as Nokia.NokiaCnEmmState;
            if ((specifiedMessage != null))
            {
                FormatMessage(specifiedMessage, formatData, context);
                isHandled = true;
            }
            return isHandled;
        }
    }
}
