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
    /// QualcommImsSipSession
    /// </summary>
    [Message(MessageIdentity.QualcommImsSipSession)]
    [DisplayName("IMS Sip Session")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommImsSipSession
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSession message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
                
                // Add fields
                formatData.AddField("CM Call ID", message.CmCallId);
                
                string val_438786002b034dadbe781d2ca1a67025 = string.Empty;
val_438786002b034dadbe781d2ca1a67025 = string.Format("{0}", ImsEventMessageIdTable.Lookup(message.EventMessageId));
formatData.AddField("Event Message ID", val_438786002b034dadbe781d2ca1a67025);

                
                string val_227f2f2211654b10b95f62214e2d6a7f = string.Empty;
val_227f2f2211654b10b95f62214e2d6a7f = string.Format("{0}", ImsCauseIdTable.Lookup(message.CauseId));
formatData.AddField("Cause ID", val_227f2f2211654b10b95f62214e2d6a7f);

                
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSession foundMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSession;
            if (foundMessage != null)
            {
                FormatMessage(foundMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
