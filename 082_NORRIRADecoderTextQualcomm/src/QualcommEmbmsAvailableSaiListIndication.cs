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
    /// QualcommEmbmsAvailableSaiListIndication
    /// </summary>
    [Message(MessageIdentity.QualcommEmbmsAvailableSaiListIndication)]
    [DisplayName("eMBMS Available SAI List Indication Event")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEmbmsAvailableSaiListIndication
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsAvailableSaiListIndication message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
                
                // Add fields
                formatData.AddField("# SAIs", message.NumSais);
                
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsAvailableSaiListIndication foundMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsAvailableSaiListIndication;
            if (foundMessage != null)
            {
                FormatMessage(foundMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
