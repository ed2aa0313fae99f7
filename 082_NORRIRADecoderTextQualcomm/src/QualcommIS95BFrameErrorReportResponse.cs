using System.Reflection;

using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Text.Qualcomm {
    [Message(MessageIdentity.QualcommIS95BFrameErrorReportResponse)]
    [DisplayName("IS95B Frame Error Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommIS95BFrameErrorReportResponse
    {

        static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommIS95BFrameErrorReportResponse message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(Constants.TextDecoder.MethodNames.FormatMessageName, System.Reflection.Assembly.GetExecutingAssembly());
                
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
            }

            
        }

        static public bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool found = false;

            global::NORRIRA.Decoder.Messages.Qualcomm.QualcommIS95BFrameErrorReportResponse qualcommIS95BFrameErrorReportResponse = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommIS95BFrameErrorReportResponse;
            if (qualcommIS95BFrameErrorReportResponse != null)
            {
                QualcommIS95BFrameErrorReportResponse.FormatMessage(qualcommIS95BFrameErrorReportResponse, formatData, context);
                found = true;
            }
				
            return found;
        }

    }
}
