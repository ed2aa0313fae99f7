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
    /// QualcommImsSipSessionCancelEvent
    /// </summary>
    [Message(MessageIdentity.QualcommImsSipSessionCancelEvent)]
    [DisplayName("IMS SIP Session Cancel Event")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommImsSipSessionCancelEvent
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionCancelEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
                
                // Add fields
                formatData.AddField("SIP Session Call ID", message.SipCallId);
                
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionCancelEvent foundMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSessionCancelEvent;
            if (foundMessage != null)
            {
                FormatMessage(foundMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
