using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaL1UlFwUpPchfgCmdContentsVersion2
    {
        /// <summary>
        /// Generate the format data for the specified ie.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <param name="formatData">Format data structure to add to.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlFwUpPchfgCmdContentsVersion2 ie, FormatData formatData, TextDecoderContext context)
        {
            /// EMPSL
            /// AddXmlTag act_mode ActMode: ActModeTable
            formatData.AddField("Act Mode",String.Format(EnumFormat.ConstIntValue, ActModeTable.Lookup(ie.ActMode)));

            /// EMPSL
            /// AddXmlTag sub_frm CurSubFrm
            formatData.AddField("Sub Frm",ie.CurSubFrm);

            /// EMPSL
            /// DetermineType action_type ActionType: uint8
            /// AddXmlTag action_type ActionType
            string typeActionType = String.Empty;
            typeActionType = String.Format(EnumFormat.ConstIntValue, ie.ActionType);
            formatData.AddField("Action Type",typeActionType);

            /// EMPSL
            /// AddXmlTag timeslot FpachTimeSlot
            formatData.AddField("Timeslot",ie.FpachTimeSlot);

            /// EMPSL
            /// AddXmlTag wait_subframes WaitSubframes
            formatData.AddField("Wait Subframes",ie.WaitSubframes);

            /// EMPSL
            /// AddXmlTag code FpachCode
            formatData.AddField("Code",ie.FpachCode);

            /// EMPSL
            /// AddXmlTag seq_num TxSeqNum
            formatData.AddField("Seq Num",ie.TxSeqNum);

            /// EMPSL
            /// AddXmlTag ul_code UlSyncCode
            formatData.AddField("Ul Code",ie.UlSyncCode);

            /// EMPSL
            /// AddXmlTag ul_sub_frm UlSyncTxSubFrm
            formatData.AddField("Ul Sub Frm",ie.UlSyncTxSubFrm);

            /// EMPSL
            /// AddXmlTag use_init_ta UseInitialTimeAdv
            formatData.AddField("Use Init Ta",ie.UseInitialTimeAdv);

            /// EMPSL
            /// AddXmlTag time_adv TimeAdv
            formatData.AddField("Time Adv",ie.TimeAdv);

            /// EMPSL
            /// AddXmlTag tx_pow UlSyncTxPwr
            formatData.AddField("Tx Pow",ie.UlSyncTxPwr);
        }

        /// <summary>
        /// Get the binary value as text.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <returns>The binary value as text, which can be string.Empty if there is no value associated.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlFwUpPchfgCmdContentsVersion2 ie)
        {
            /// EMPSL
            /// OutputValueTextNone
            return String.Empty;
        }

        /// <summary>
        /// Get the name of the information element.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <returns>The name of the information element.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlFwUpPchfgCmdContentsVersion2 ie)
        {
            /// EMPSL
            /// Name %Q(ivetdsfmt_ul_fw_upch_fg_cmd_msg_type_v1)
            return "IveTdsFmt_UL_FW_UPCH_FG_CMD_MSG_TYPE_V1";
        }
    }
}
