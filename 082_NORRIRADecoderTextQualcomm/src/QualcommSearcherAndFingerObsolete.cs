using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute((IdentityRepository.MessageIdentity)26925)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Searcher And Finger Ver1")]
    public static class QualcommSearcherAndFingerObsolete
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommSearcherAndFingerObsolete message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // When the format application encounters a new message it will see if the message type has a method called TryFormatMessageCustom.
                // We invoke that method here if it exists.
                MethodInfo formatMessageCustomMethod = TextUtility.GetFormatMessageMethod("TryFormatMessageCustom", Assembly.GetExecutingAssembly());

                if (formatMessageCustomMethod != null)
                {
                    formatMessageCustomMethod.Invoke(null, new object[] 
                    { 
                        message, formatData, context
                    });
                }

                IeSearcherAndFinger_Contents.FormatIE(message.contents, formatData, context);
            }

            return;
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {

            bool ret = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommSearcherAndFingerObsolete)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommSearcherAndFingerObsolete)message, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
