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
    /// Text Decoder for RRC RRC Connection Setup
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.HiSiliconRrcRrcConnectionSetup)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC RRC Connection Setup")]
    public static class HiSiliconRrcRrcConnectionSetup
    {
        #region Methods
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcRrcConnectionSetup message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;
            MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (method != null)
                method.Invoke(null, new object[] {message, formatData, context});
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcRrcConnectionSetup typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcRrcConnectionSetup;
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
