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
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(((NORRIRA.IdentityRepository.MessageIdentity)(29208)))]
    [DisplayName("DRT Connection Information")]
    public static class DrtConnectionInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtConnectionInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
                formatData.BeginIE("Name", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.Name));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.Name, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Address", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.Address));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.Address, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Version", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.Version));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.Version, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Drt.DrtConnectionInformation castMessage = (message as NORRIRA.Decoder.Messages.Drt.DrtConnectionInformation);
            if ((castMessage != null))
            {
                DrtConnectionInformation.FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
