namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;

    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TEMSMESSAGEID_ERR_UNKNOWN_BROADCAST_MESSAGE_CP)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Undecoded BCCH Message")]
    public static class ErrorUnknownBcchReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ErrorUnknownBcchReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo fmMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", System.Reflection.Assembly.GetExecutingAssembly());
                if (fmMethod != null)
                {
                    fmMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // IE Possible message: System Information Type 1 - 4, 7 - 8, 13 (IE_DummyIE) 
                formatData.BeginIE("Possible message: System Information Type 1 - 4, 7 - 8, 13", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.possibleMessage));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.possibleMessage, formatData, context);
                formatData.EndIE();
            }
        }
        
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            if (message is NORRIRA.Decoder.Messages.L3.ErrorUnknownBcchReport)
            {
                FormatMessage((NORRIRA.Decoder.Messages.L3.ErrorUnknownBcchReport)message, formatData, context);
                formated = true;
            }
            return formated;
        }
    }
}
