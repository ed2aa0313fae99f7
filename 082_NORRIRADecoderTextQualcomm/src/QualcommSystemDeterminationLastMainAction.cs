using System;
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
    [MessageAttribute((IdentityRepository.MessageIdentity)27090)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("System Determination Last Main Action")]
    public static class QualcommSystemDeterminationLastMainAction
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommSystemDeterminationLastMainAction message, FormatData formatData, TextDecoderContext context)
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

                IeQ_SystemDeterminationLastMainAction_Contents.FormatIE(message.contents, formatData, context);
            }

            return;
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {

            bool ret = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommSystemDeterminationLastMainAction)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommSystemDeterminationLastMainAction)message, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
