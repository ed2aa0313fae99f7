using System;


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
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommHsupaEulUlConfigurationLogPacket)]
    [System.ComponentModel.DisplayName("HSUPA UL Configuration Log Packet")]
    public static class QualcommHsupaEulUlConfigurationLogPacket
    {


        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulUlConfigurationLogPacket message,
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

                #region 	TTI - TTI
                formatData.AddField
                (
                    "TTI",
                    string.Format("{0} ({1})", message.TTI, Q_HSUPA_TTITable.Lookup(message.TTI)),
                    new object[0]);
                #endregion //TTI - TTI

                #region 	IR_CC - Incremental Redundancy or Chase combining
                formatData.AddField
                (
                    "IR_CC",
                    string.Format("{0} ({1})", message.IR_CC, Q_HSUPA_IR_CCTable.Lookup(message.IR_CC)),
                    new object[0]);
                #endregion //IR_CC - Incremental Redundancy or Chase combining

                #region 	DPDCH_PRES - Presence of DPDCH
                formatData.AddField
                (
                    "DPDCH_PRES",
                    message.DPDCH_PRES);
                #endregion //DPDCH_PRES - Presence of DPDCH

                #region 	HS_DPCCH_PRES - HS-DPCCH presence
                formatData.AddField
                (
                    "HS_DPCCH_PRES",
                    message.HS_DPCCH_PRES);
                #endregion //HS_DPCCH_PRES - HS-DPCCH presence

                #region 	SLOT_FORMAT - Slot Format
                formatData.AddField
                (
                    "SLOT_FORMAT",
                    message.SLOT_FORMAT);
                #endregion //SLOT_FORMAT - Slot Format

                #region 	ACTION_TYPE - HSUPA UL Action Type
                formatData.AddField
                (
                    "ACTION_TYPE",
                    string.Format("{0} ({1})", message.ACTION_TYPE, Q_HSUPA_UL_ACTIONTable.Lookup(message.ACTION_TYPE)),
                    new object[0]);
                #endregion //ACTION_TYPE - HSUPA UL Action Type

                #region 	MAX_EUL_SF - HSUPA UL Maximum SF
                formatData.AddField
                (
                    "MAX_EUL_SF",
                    string.Format("{0} ({1})", message.MAX_EUL_SF, Q_HSUPA_SFTable.Lookup(message.MAX_EUL_SF)),
                    new object[0]);
                #endregion //MAX_EUL_SF - HSUPA UL Maximum SF

                #region 	UE_MAX_SF - UE Maximum SF
                formatData.AddField
                (
                    "UE_MAX_SF",
                    string.Format("{0} ({1})", message.UE_MAX_SF, Q_HSUPA_SFTable.Lookup(message.UE_MAX_SF)),
                    new object[0]);
                #endregion //UE_MAX_SF - UE Maximum SF

                #region 	START_FRAME_NUM - HS-DPCCH Start Frame Number
                formatData.AddField
                (
                    "START_FRAME_NUM",
                    message.START_FRAME_NUM);
                #endregion //START_FRAME_NUM - HS-DPCCH Start Frame Number

                #region 	END_FRAME_NUM - HS-DPCCH End Frame Number
                formatData.AddField
                (
                    "END_FRAME_NUM",
                    message.END_FRAME_NUM);
                #endregion //END_FRAME_NUM - HS-DPCCH End Frame Number

                #region 	EDPCCH_PO - EDPCCH Power Offset
                formatData.AddField
                (
                    "EDPCCH_PO",
                    message.EDPCCH_PO);
                #endregion //EDPCCH_PO - EDPCCH Power Offset

                #region 	PL_NON_MAX - UE Pathloss (scale factor field 15)
                formatData.AddField
                (
                    "PL_NON_MAX",
                    message.PL_NON_MAX);
                #endregion //PL_NON_MAX - UE Pathloss (scale factor field 15)

                #region 	GRANT_SEL - Transport format and resource indicator / Serving grant
                formatData.AddField
                (
                    "GRANT_SEL",
                    string.Format("{0} ({1})", message.GRANT_SEL, Q_HSUPA_SG_SELTable.Lookup(message.GRANT_SEL)),
                    new object[0]);
                #endregion //GRANT_SEL - Transport format and resource indicator / Serving grant

                #region 	SERVING_GRANT - Serving grant State Machine value
                formatData.AddField
                (
                    "SERVING_GRANT",
                    message.SERVING_GRANT);
                #endregion //SERVING_GRANT - Serving grant State Machine value

                #region 	IQ_mapping - IQ Mapping
                formatData.AddField
                (
                    "IQ_MAP",
                    message.IQ_MAP);
                #endregion //IQ_mapping - IQ Mapping

                #region 	idx_step_T_2 - idx_step_T_2
                formatData.AddField
                (
                    "IDX_STEP_T_2",
                    message.IDX_STEP_T_2);
                #endregion //idx_step_T_2 - idx_step_T_2


                #region 	idx_step_T_3 - idx_step_T_3
                formatData.AddField
                (
                    "IDX_STEP_T_3",
                    message.IDX_STEP_T_3);
                #endregion //idx_step_T_3 - idx_step_T_3

                #region 	MAX_TX_PWR - MAX TX PWR
                formatData.AddField
                (
                    "MAX_TX_PWR",
                    message.MAX_TX_PWR);
                #endregion //MAX_TX_PWR - MAX TX PWR


                #region	RefPowerOffset - Reference power offset
                if (message.RefPowerOffset != null)
                {
                    formatData.BeginArray("RefPowerOffset", string.Empty);

                    const string indexFormat = "";
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulUlConfigurationLogPacket.RefPowerOffsetElement itemRefPowerOffset in message.RefPowerOffset)
                    {
                        formatData.BeginArrayItem(indexFormat);

                        #region	TFCI_CONFIG - TFCI_CONFIG
                        formatData.AddField
                        (
                            "TFCI_CONFIG",
                            itemRefPowerOffset.TFCI_CONFIG);
                        #endregion	//TFCI_CONFIG - TFCI_CONFIG

                        #region	REF_TFCI - REF_TFCI
                        formatData.AddField
                        (
                            "REF_TFCI",
                            itemRefPowerOffset.REF_TFCI);
                        #endregion	//REF_TFCI - REF_TFCI

                        #region	REF_PWR_OFFSET - REF_PWR_OFFSET
                        formatData.AddField
                        (
                            "REF_PWR_OFFSET",
                            itemRefPowerOffset.REF_PWR_OFFSET);
                        #endregion	//REF_PWR_OFFSET - REF_PWR_OFFSET

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                #endregion	//RefPowerOffset - Reference power offset
            }

        }

        public static bool FormatMessage(	DataModel.Message message,
             FormatData    formatData,
            TextDecoderContext context)
        {

            bool isMsgValid = false;
            // See if the DataModel.Message was successfully converted to the correct type
            NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulUlConfigurationLogPacket msg =
                message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulUlConfigurationLogPacket;
            if (msg != null)
            {
                FormatMessage(msg,
     formatData,
                    context);
                isMsgValid = true;
            }
            return isMsgValid;
        }

    }//END CLASS DEFINITION QualcommHsupaEulUlConfigurationLogPacket



}
