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
    [MessageAttribute(772)]
    [System.ComponentModel.DisplayName("CC-Establishment")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class CcEstablishment
    {
        #region Methods
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.CcEstablishment message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.L3.CcMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }


                formatData.BeginIE(IeSetupContainer.GetName(message.setupContainer), IeSetupContainer.GetValueText(message.setupContainer));
                IeSetupContainer.FormatIE(message.setupContainer, formatData, context);
                formatData.EndIE();
            }
        }

        [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            var decodedMessage = message as NORRIRA.Decoder.Messages.L3.CcEstablishment;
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
