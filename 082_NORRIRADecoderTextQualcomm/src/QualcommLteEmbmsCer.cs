//******************************************************************
// Generated from NORRIRA EMPSL file.
//******************************************************************

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;

#region Metadata
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE eMBMS CER")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteEmbmsCer)]
    public static class QualcommLteEmbmsCer
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEmbmsCer message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if(formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.AddField("Version", message.Version);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEmbmsCer typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEmbmsCer;
            if(typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
#endregion
}
