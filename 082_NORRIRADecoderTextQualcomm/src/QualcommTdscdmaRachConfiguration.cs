namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommTdscdmaRachConfigurationLogCode)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA MAC RACH Configuration")]
    public static class QualcommTdscdmaRachConfiguration
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaRachConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[3] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                if (message.OptionalVersion1 != null)
                {
                    IeQualcommTdscdmaRachConfigurationContentsVersion1.FormatIE(message.OptionalVersion1, formatData, context);
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaRachConfiguration recoredMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaRachConfiguration;
            if (recoredMessage != null)
            {
                FormatMessage(recoredMessage, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
