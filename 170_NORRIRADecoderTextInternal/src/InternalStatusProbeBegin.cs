using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Auto generated.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((IdentityRepository.MessageIdentity)12810)]
    [DisplayName("Status Probe Begin")]
    public static class InternalStatusProbeBegin
    {
        private static void FormatMessage(Messages.Internal.InternalStatusProbeBegin message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo customMethod = TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());
                if(customMethod != null)
                    customMethod.Invoke(null, new object[] { message, formatData, context });
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var decodedMessage = message as Messages.Internal.InternalStatusProbeBegin;
            if(decodedMessage == null)
                return false;
            FormatMessage(decodedMessage, formatData, context);
            return true;
        }
    } // class InternalStatusProbeBegin
} // namespace NORRIRA.Decoder.Text.Internal
