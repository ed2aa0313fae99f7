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
    [MessageAttribute((IdentityRepository.MessageIdentity)12808)]
    [DisplayName("Protocol Performance Report")]
    public static class InternalProtocolPerformance
    {
        private static void FormatMessage(Messages.Internal.InternalProtocolPerformance message, FormatData formatData, TextDecoderContext context)
        {
            if(!message.TryDecodeMessage())
                return;
            var customMethod = TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());
            if(customMethod != null)
            {
                customMethod.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("Timestamp", message.Timestamp);
            formatData.AddField("Number of Bytes Received", message.NumBytesReceived);
            formatData.AddField("Number of Bytes Transmitted", message.NumBytesTransmitted);
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var decodedMessage = message as Messages.Internal.InternalProtocolPerformance;
            if(decodedMessage == null)
                return false;
            FormatMessage(decodedMessage, formatData, context);
            return true;
        }
    } // class InternalProtocolPerformance
} // namespace NORRIRA.Decoder.Text.Internal
