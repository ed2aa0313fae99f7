using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    #region GenClass ProtocolMessageGen

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLC UL Statistics")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34562)]
    public static class QualcommRlcUlStatistics
    {
        #region messageformatter
        /// <summary>
        /// Formatting of message
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method;
                method = TextUtility.GetFormatMessageMethod("MessageCommon", System.Reflection.Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("RETX", string.Format("0x{0:X2}{1}", message.RlcUlState, NORRIRA.Decoder.Text.Qualcomm.Tables.RlcUlState_tableTable.Lookup(message.RlcUlState)));

                if (null != message.OptionalSubState)
                {
                    formatData.AddField("SubState", string.Format("0x{0:X2}{1}", message.OptionalSubState.UlXferSubState, NORRIRA.Decoder.Text.Qualcomm.Tables.UlXferSubState_tableTable.Lookup(message.OptionalSubState.UlXferSubState)));
                }

                formatData.AddField("POSITIVE_ACKNOWLEDGES", message.AckTxPduCnt);
                formatData.AddField("POSITIVEACKNOWLEDGESBYTES", message.AckTxOctCnt);
                formatData.AddField("AdditionalNACKs", message.UnAckTxPduCnt);
                formatData.AddField("ADDITIONALNACKBYTES", message.UnAckTxOctCnt);
                formatData.AddField("CHG_COD_SCH", message.CodingSchChanges);
                formatData.AddField("FIRST_BSN", message.UlSeqVa);
                formatData.AddField("CURRENT_RTX_BSN", message.UlSeqVs);
                formatData.AddField("TR_PKT_SENT_RETX", message.UlSeqNseg);
                formatData.AddField("CURRENTRETXBSNBYTES", message.UlSeqVsf);
                formatData.AddField("PKT_SENT", message.UlSeqPackVsf);
                formatData.AddField("PLAIN_ACK_RECEIVED", message.UlSeqNackVsf);
                formatData.AddField("ExpectedWarning", message.N3102);
                formatData.AddField("PROHIBIT", message.N3104);
                formatData.AddField("MAX_RETX", message.UlGenPurposeCount_A);
                formatData.AddField("PING_STATUS", message.UlGenPurposeCount_B);
                formatData.AddField("RETXCOUNTERS", message.UlGenPurposeCount_C);
            }
        }

        #endregion messageformatter

        #region messageformatterinterface
        /// <summary>
        /// Formatting of message
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnResult = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlStatistics convertedMessage =
                message as NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlStatistics;

            if (convertedMessage != null)
            {
                FormatMessage(convertedMessage, formatData, context);
                returnResult = true;
            }
            return returnResult;
        }
        #endregion messageformatterinterface
    }

    #endregion GenClass ProtocolMessageGen
}
