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
    /// Text Decoder for RRC RRC Connection Release
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.HiSiliconRrcRrcConnectionRelease)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC RRC Connection Release")]
    public static class HiSiliconRrcRrcConnectionRelease
    {
        #region Methods
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcRrcConnectionRelease message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                    method.Invoke(null, new object[] {message, formatData, context});
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcRrcConnectionRelease typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcRrcConnectionRelease;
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
