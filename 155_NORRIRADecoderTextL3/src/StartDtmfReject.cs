#region Using
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
#endregion
namespace NORRIRA.Decoder.Text.L3
{
    [MessageAttribute(823)]
    [System.ComponentModel.DisplayName("Start DTMF Reject")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class StartDtmfReject
    {
        #region Methods
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.StartDtmfReject message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.L3.CcMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }


                formatData.BeginIE(IeCause.GetName(message.cause), IeCause.GetValueText(message.cause));
                IeCause.FormatIE(message.cause, formatData, context);
                formatData.EndIE();
            }
        }

        [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            var decodedMessage = message as NORRIRA.Decoder.Messages.L3.StartDtmfReject;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
        #endregion
    }
}
