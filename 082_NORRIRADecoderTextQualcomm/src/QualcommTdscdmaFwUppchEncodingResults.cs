namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommTdscdmaFwUppchEncodingResultsLogCode)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA FW UPPCH Encoding Results")]
    public static class QualcommTdscdmaFwUppchEncodingResults
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwUppchEncodingResults message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[3] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwUppchEncodingResults recoredMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwUppchEncodingResults;
            if (recoredMessage != null)
            {
                FormatMessage(recoredMessage, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
