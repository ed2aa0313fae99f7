using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Dm = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.QualcommFtpDataTransferReport)]
    [System.ComponentModel.DisplayName("FTP Data Transfer Report")]
    public static class QualcommFtpDataTransferReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommFtpDataTransferReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                ///<summary>
                ///Message formatting
                /// Common fields
                /// Line Break
                ///</summary>
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("QualcommConfigurableGetResponse", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("FTP Direction", string.Format("{0} - {1}", message.TransferDirection, NORRIRA.Decoder.Text.Qualcomm.Tables.FTPDirectionTable.Lookup(message.TransferDirection)));
                formatData.AddField("FTP Transfer Rate", message.FTPTransferRate);
                formatData.AddField("FTP Modem Transfer Rate", message.FTPModemTransferRate);
            }
        }

        public static bool FormatMessage(Dm.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommFtpDataTransferReport msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommFtpDataTransferReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
