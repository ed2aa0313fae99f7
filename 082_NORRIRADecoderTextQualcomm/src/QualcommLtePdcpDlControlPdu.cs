using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.Internal;
using IdentityRepository = NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Decoder for QualcommLtePdcpDlControlPdu message.
    ///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(IdentityRepository.MessageIdentity.QualcommLtePdcpDlControlPdu)]
    [DisplayName("PDCP DL Control PDU")]
    public static class QualcommLtePdcpDlControlPdu
    {
        #region Public methods

        #region FormatMessage functions

        /// <summary>
        /// Format QualcommLtePdcpDlControlPdu
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpDlControlPdu message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
            {
                return;
            }


            MethodInfo messageMethod = TextUtility.GetFormatMessageMethod(IdentityRepository.UILabel.Message, System.Reflection.Assembly.GetExecutingAssembly());
            if (messageMethod != null)
            {
                messageMethod.Invoke(null, new object[] { message, formatData, context });
            }

	        IeLtePdcpLogPacketStructure.FormatIE(message.Contents, formatData, context);
        }


        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;


            NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpDlControlPdu qualcommLtePdcpDlControlPdu = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpDlControlPdu;
	        if (qualcommLtePdcpDlControlPdu != null)
	        {
	            FormatMessage(qualcommLtePdcpDlControlPdu, formatData, context);
	            returnValue = true;
	        }

            return returnValue;
        }

        #endregion
        #endregion
    }
}
