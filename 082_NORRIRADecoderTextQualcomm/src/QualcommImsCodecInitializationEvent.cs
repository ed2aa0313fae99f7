using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary> 
    /// QualcommImsCodecInitializationEvent
    /// </summary>
    [Message(MessageIdentity.QualcommImsCodecInitializationEvent)]
    [DisplayName("Codec initialization event")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommImsCodecInitializationEvent
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsCodecInitializationEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
                formatData.BeginIE(IeQualcommEventCodecInfo.GetName(message.codecInfo), IeQualcommEventCodecInfo.GetValueText(message.codecInfo));

                
                // Format IEs
                IeQualcommEventCodecInfo.FormatIE(message.codecInfo, formatData, context);
                
                formatData.EndIE();

            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsCodecInitializationEvent foundMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsCodecInitializationEvent;
            if (foundMessage != null)
            {
                FormatMessage(foundMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
