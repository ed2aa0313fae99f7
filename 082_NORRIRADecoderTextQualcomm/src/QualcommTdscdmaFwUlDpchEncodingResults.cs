using System;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommTdscdmaFwUlDpchEncodingResults)]
    [DisplayName("TD-SCDMA FW UL DPCH Encoding Results")]
    public static class QualcommTdscdmaFwUlDpchEncodingResults
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwUlDpchEncodingResults message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("GetValueText", Assembly.GetExecutingAssembly());
                
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);

                #region tag Version4

                if (null != message.OptionalVersion4)
                {
                    IeQualcommTdscdmaFwUlDpchEncodingResultsContentsVersion4.FormatIE(message.OptionalVersion4, formatData, context);
                }

                #endregion  tag Version4
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool rc = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwUlDpchEncodingResults typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwUlDpchEncodingResults;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                rc = true;
            }

            return rc;
        }
    }
}
