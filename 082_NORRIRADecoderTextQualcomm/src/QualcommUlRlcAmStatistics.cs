using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;

using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
using TextUtility = NORRIRA.Decoder.Framework.Text.TextUtility;
using IdentityRepository = NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommUlRlcAmStatistics)]
    [System.ComponentModel.DisplayName("UL RLC AM Statistics")]
    public static class QualcommUlRlcAmStatistics
    {


        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommUlRlcAmStatistics message,
            FormatData formatData,
            TextDecoderContext context)
        {

            #pragma warning disable 0219

            #pragma warning restore 0219

            if ( message.TryDecodeMessage())
            {

                System.Reflection.MethodInfo formatMessageMethodInfo =
                    TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());

                if (formatMessageMethodInfo != null)
                {
                    formatMessageMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                #region 	LogDataUlRlcId - LogDataUlRlcId
                formatData.AddField
                (
                    "LogDataUlRlcId",
                    message.LogDataUlRlcId);
                #endregion //LogDataUlRlcId - LogDataUlRlcId

                #region 	LogCtlUlRlcid - LogCtlUlRlcid
                formatData.AddField
                (
                    "LogCtlUlRlcid",
                    message.LogCtlUlRlcid);
                #endregion //LogCtlUlRlcid - LogCtlUlRlcid

                #region 	LogChanType - LogChanType
                formatData.AddField
                (
                    "LogChanType",
                    message.LogChanType);
                #endregion //LogChanType - LogChanType

                #region 	TotNumRlcResets - TotNumRlcResets
                formatData.AddField
                (
                    "TotNumRlcResets",
                    message.TotNumRlcResets);
                #endregion //TotNumRlcResets - TotNumRlcResets

                #region 	TotNumPduByteTxd - TotNumPduByteTxd
                formatData.AddField
                (
                    "TotNumPduByteTxd",
                    message.TotNumPduByteTxd);
                #endregion //TotNumPduByteTxd - TotNumPduByteTxd

                #region 	TotNumSduByteTxd - TotNumSduByteTxd
                formatData.AddField
                (
                    "TotNumSduByteTxd",
                    message.TotNumSduByteTxd);
                #endregion //TotNumSduByteTxd - TotNumSduByteTxd

                #region 	TotNumNewDataPduTxd - TotNumNewDataPduTxd
                formatData.AddField
                (
                    "TotNumNewDataPduTxd",
                    message.TotNumNewDataPduTxd);
                #endregion //TotNumNewDataPduTxd - TotNumNewDataPduTxd

                #region 	TotNumDataPduRetxd - TotNumDataPduRetxd
                formatData.AddField
                (
                    "TotNumDataPduRetxd",
                    message.TotNumDataPduRetxd);
                #endregion //TotNumDataPduRetxd - TotNumDataPduRetxd

                #region 	TotNumPduNackedByNw - TotNumPduNackedByNw
                formatData.AddField
                (
                    "TotNumPduNackedByNw",
                    message.TotNumPduNackedByNw);
                #endregion //TotNumPduNackedByNw - TotNumPduNackedByNw

                #region 	TotNumCtrlPduTxd - TotNumCtrlPduTxd
                formatData.AddField
                (
                    "TotNumCtrlPduTxd",
                    message.TotNumCtrlPduTxd);
                #endregion //TotNumCtrlPduTxd - TotNumCtrlPduTxd

                #region 	SeqNumLastPduTxd - SeqNumLastPduTxd
                formatData.AddField
                (
                    "SeqNumLastPduTxd",
                    message.SeqNumLastPduTxd);
                #endregion //SeqNumLastPduTxd - SeqNumLastPduTxd

                #region 	SeqNumLastInSeqPdu - SeqNumLastInSeqPdu
                formatData.AddField
                (
                    "SeqNumLastInSeqPdu",
                    message.SeqNumLastInSeqPdu);
                #endregion //SeqNumLastInSeqPdu - SeqNumLastInSeqPdu

                #region 	SeqNumLastPduAcked - SeqNumLastPduAcked
                formatData.AddField
                (
                    "SeqNumLastPduAcked",
                    message.SeqNumLastPduAcked);
                #endregion //SeqNumLastPduAcked - SeqNumLastPduAcked

                #region 	TxCuWinSize - TxCuWinSize
                formatData.AddField
                (
                    "TxCuWinSize",
                    message.TxCuWinSize);
                #endregion //TxCuWinSize - TxCuWinSize
            }

        }

        public static bool FormatMessage(	DataModel.Message message,
             FormatData    formatData,
            TextDecoderContext context)
        {

            bool isMsgValid = false;
            // See if the DataModel.Message was successfully converted to the correct type
            NORRIRA.Decoder.Messages.Qualcomm.QualcommUlRlcAmStatistics msg =
                message as NORRIRA.Decoder.Messages.Qualcomm.QualcommUlRlcAmStatistics;
            if (msg != null)
            {
                FormatMessage(msg,
     formatData,
                    context);
                isMsgValid = true;
            }
            return isMsgValid;
        }

    }//END CLASS DEFINITION QualcommUlRlcAmStatistics



}
