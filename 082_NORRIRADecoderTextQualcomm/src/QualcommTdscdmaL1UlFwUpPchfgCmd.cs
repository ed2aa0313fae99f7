namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommTdscdmaL1UlFwUpPchfgCmdLogCode)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA L1 UL FW UpPCH Cfg Cmd")]
    public static class QualcommTdscdmaL1UlFwUpPchfgCmd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlFwUpPchfgCmd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[3] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                if (message.OptionalVersion2 != null)
                {
                    IeQualcommTdscdmaL1UlFwUpPchfgCmdContentsVersion2.FormatIE(message.OptionalVersion2, formatData, context);
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlFwUpPchfgCmd recoredMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1UlFwUpPchfgCmd;
            if (recoredMessage != null)
            {
                FormatMessage(recoredMessage, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
