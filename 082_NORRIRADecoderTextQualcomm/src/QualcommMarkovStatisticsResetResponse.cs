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
    [Message(MessageIdentity.QualcommMarkovStatisticsResetResponse)]
    [DisplayName("Markov Statistics Reset")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommMarkovStatisticsResetResponse
    {

        static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommMarkovStatisticsResetResponse message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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

            global::NORRIRA.Decoder.Messages.Qualcomm.QualcommMarkovStatisticsResetResponse qualcommMarkovStatisticsResetResponse = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommMarkovStatisticsResetResponse;
            if (qualcommMarkovStatisticsResetResponse != null)
            {
                QualcommMarkovStatisticsResetResponse.FormatMessage(qualcommMarkovStatisticsResetResponse, formatData, context);
                found = true;
            }
				
            return found;
        }

    }
}
