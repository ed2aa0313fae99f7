using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.QualcommFdchFrameInformation)]
    [DisplayName("FDCH Frame Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommFdchFrameInformation
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommFdchFrameInformation message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if(method != null)
                    method.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("Frame Offset", message.FrameOffset);
                formatData.AddField("Num Sub Records", message.NumSubRecords);
                if(null != message.SubRecords)
                {
                    formatData.BeginArray("Sub Records", string.Empty);
                    foreach(NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFdchFrame_SubRecord e in message.SubRecords)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IeQualcommFdchFrame_SubRecord.FormatIE(e, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formattedMessage = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommFdchFrameInformation qualcommfdchframeinformation = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommFdchFrameInformation;
            if(null != qualcommfdchframeinformation)
            {
                FormatMessage(qualcommfdchframeinformation, formatData, context);
                formattedMessage = true;
            }
            return formattedMessage;
        }

    }
}
