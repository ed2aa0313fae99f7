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
    [MessageAttribute(MessageIdentity.QualcommTdscdmaL1HsdpaHsscchStatistics)]
    [DisplayName("TD-SCDMA L1 HSDPA HS-SCCH Statistics")]
    public static class QualcommTdscdmaL1HsdpaHsscchStatistics
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1HsdpaHsscchStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("GetValueText", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);

                #region tag Version1

                if (null != message.OptionalVersion1)
                {
                    IeTdscdma_L1HsdpaHsscchStat_V1.FormatIE(message.OptionalVersion1, formatData, context);
                }

                #endregion  tag Version1
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool rc = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1HsdpaHsscchStatistics typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1HsdpaHsscchStatistics;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                rc = true;
            }

            return rc;
        }
    }
}
