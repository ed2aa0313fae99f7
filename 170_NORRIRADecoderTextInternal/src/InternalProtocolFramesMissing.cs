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
    [MessageAttribute((IdentityRepository.MessageIdentity)12807)]
    [DisplayName("Protocol Frames Missing Report")]
    public static class InternalProtocolFramesMissing
    {
        private static void FormatMessage(Messages.Internal.InternalProtocolFramesMissing message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo customMethod = TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());
                if(customMethod != null)
                    customMethod.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("Previous Record", message.PreviousRecord);
                formatData.AddField("Current Record", message.CurrentRecord);
                if(message.OptionalTVP != null)
                {
                    formatData.AddField("Slave Error Indications", message.OptionalTVP.SlaveErrorIndications);
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            if(!(message is Messages.Internal.InternalProtocolFramesMissing))
                return false;
            Messages.Internal.InternalProtocolFramesMissing decodedMessage = message as Messages.Internal.InternalProtocolFramesMissing;
            FormatMessage(decodedMessage, formatData, context);
            return true;
        }
    } // class InternalProtocolFramesMissing
} // namespace NORRIRA.Decoder.Text.Internal
