using System;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Text Decoder for Random Access Information
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.HiSiliconLteUlRandomAccessInformation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Random Access Information")]
    public static class HiSiliconLteUlRandomAccessInformation
    {
        #region Methods
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUlRandomAccessInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;
            MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (method != null)
                method.Invoke(null, new object[] {message, formatData, context});
            IeRandomAccessInformation.FormatIE(message.RandomAccessInformation, formatData, context);
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUlRandomAccessInformation typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUlRandomAccessInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
        #endregion
    }
}
