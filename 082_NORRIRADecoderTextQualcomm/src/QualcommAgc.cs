using System;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using IdentityRepository = NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x4105)]
    [DisplayName("AGC Version 1")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommAgc
    {
        // Private helper methods

        private static void FormatMessage(Messages.Qualcomm.QualcommAgc message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMessage = TextUtility.GetFormatMessageMethod(StringResources.Get(22113), Assembly.GetExecutingAssembly());
                if (customFormatMessage != null)
                {
                    customFormatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                else
                {
                    IeQ_AgcContents.FormatIE(message.contents, formatData, context);
                }
            }
        }

        // Public static methods
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            Messages.Qualcomm.QualcommAgc typedMessage = message as Messages.Qualcomm.QualcommAgc;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
