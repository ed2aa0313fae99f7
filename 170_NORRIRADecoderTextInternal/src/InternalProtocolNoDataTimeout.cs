using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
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
    [MessageAttribute((IdentityRepository.MessageIdentity)12809)]
    [DisplayName("No Protocol Data Timeout Report")]
    public static class InternalProtocolNoDataTimeout
    {
        private static void FormatMessage(Messages.Internal.InternalProtocolNoDataTimeout message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo customMethod = TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());
                if(customMethod != null)
                    customMethod.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("Timestamp", message.Timestamp);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var decodedMessage = message as Messages.Internal.InternalProtocolNoDataTimeout;
            if(decodedMessage == null)
                return false;
            FormatMessage(decodedMessage, formatData, context);
            return true;
        }
    } // class InternalProtocolNoDataTimeout
} // namespace NORRIRA.Decoder.Text.Internal
