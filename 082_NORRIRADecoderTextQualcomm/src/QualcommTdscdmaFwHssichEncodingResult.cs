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
    [MessageAttribute(MessageIdentity.QualcommTdscdmaFwHssichEncodingResult)]
    [DisplayName("TD-SCDMA FW HSSICH Encoding Results")]
    public static class QualcommTdscdmaFwHssichEncodingResult
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwHssichEncodingResult message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("GetValueText", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool rc = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwHssichEncodingResult typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwHssichEncodingResult;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                rc = true;
            }

            return rc;
        }
    }
}
