using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Auto generated.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((IdentityRepository.MessageIdentity)12806)]
    [DisplayName("Hang Up Report")]
    public static class InternalHangUp
    {
        private static void FormatMessage(Messages.Internal.InternalHangUp message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo customMethod = TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());
                if(customMethod == null)
                    return;
                customMethod.Invoke(null, new object[] { message, formatData, context });
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var decodedMessage = message as Messages.Internal.InternalHangUp;
            if(decodedMessage == null)
                return false;
            FormatMessage(decodedMessage, formatData, context);
            return true;
        }
    } // class InternalHangUp
} // namespace NORRIRA.Decoder.Text.Internal
