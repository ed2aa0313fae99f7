using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute(MessageIdentity.kPrivate_QualcommGeneralizedSearcherGeneralStatus)]
    [DisplayName("Searcher General Status")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class QualcommGeneralizedSearcherGeneralStatus
    {
        private static void FormatMessage (NORRIRA.Decoder.Messages.Qualcomm.QualcommGeneralizedSearcherGeneralStatus message,
			                               FormatData formatData,
			                               TextDecoderContext context)
        {
			if (message.TryDecodeMessage ())
            {
                 MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod ("FormatMessage", Assembly.GetExecutingAssembly ());
                 if (formatMessageMethod != null)
                 {
                     formatMessageMethod.Invoke (null, new object [] { message, formatData, context }); 
                 }
                 IeQualcommGeneralizedSearcherLogPacket.FormatIE(message.contents,formatData, context);      
			}
		}

        static public bool FormatMessage (DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageDecoded = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGeneralizedSearcherGeneralStatus typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGeneralizedSearcherGeneralStatus;
            if (typedMessage != null)
            {
                FormatMessage (typedMessage, formatData, context);
                messageDecoded = true;
            }

            return messageDecoded;
        }
    }
}
