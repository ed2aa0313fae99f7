using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeRRCConnectionSetup_r4_IEs Information Element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionSetup_r4_IEs
    {
        /// <summary>
        /// property BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

        /// <summary>
        /// property OptionalactivationTime
        /// </summary>
        public IeActivationTime OptionalactivationTime { get; internal set;}

        /// <summary>
        /// property new_U_RNTI
        /// </summary>
        public IeU_RNTI new_U_RNTI { get; internal set;}

        /// <summary>
        /// property Optionalnew_c_RNTI
        /// </summary>
        public IeC_RNTI Optionalnew_c_RNTI { get; internal set;}

        /// <summary>
        /// property rrc_StateIndicator
        /// </summary>
        public RRC_StateIndicator rrc_StateIndicator { get; internal set;}

        /// <summary>
        /// property utran_DRX_CycleLengthCoeff
        /// </summary>
        public IeUTRAN_DRX_CycleLengthCoefficient utran_DRX_CycleLengthCoeff { get; internal set;}

        /// <summary>
        /// property OptionalcapabilityUpdateRequirement
        /// </summary>
        public IeCapabilityUpdateRequirement_r4 OptionalcapabilityUpdateRequirement { get; internal set;}

        /// <summary>
        /// property srb_InformationSetupList
        /// </summary>
        public IeSRB_InformationSetupList2 srb_InformationSetupList { get; internal set;}

        /// <summary>
        /// property Optionalul_CommonTransChInfo
        /// </summary>
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set;}

        /// <summary>
        /// property Optionalul_AddReconfTransChInfoList
        /// </summary>
        public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList { get; internal set;}

        /// <summary>
        /// property Optionaldl_CommonTransChInfo
        /// </summary>
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set;}

        /// <summary>
        /// property Optionaldl_AddReconfTransChInfoList
        /// </summary>
        public IeDL_AddReconfTransChInfoList_r4 Optionaldl_AddReconfTransChInfoList { get; internal set;}

        /// <summary>
        /// property OptionalfrequencyInfo
        /// </summary>
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set;}

        /// <summary>
        /// property OptionalmaxAllowedUL_TX_Power
        /// </summary>
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set;}

        /// <summary>
        /// property Optionalul_ChannelRequirement
        /// </summary>
        public IeUL_ChannelRequirement_r4 Optionalul_ChannelRequirement { get; internal set;}

        /// <summary>
        /// property Optionaldl_CommonInformation
        /// </summary>
        public IeDL_CommonInformation_r4 Optionaldl_CommonInformation { get; internal set;}

        /// <summary>
        /// property Optionaldl_InformationPerRL_List
        /// </summary>
        public IeDL_InformationPerRL_List_r4 Optionaldl_InformationPerRL_List { get; internal set;}

        /// <summary>
        /// Decode IeRRCConnectionSetup_r4_IEs information element.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 12);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeActivationTime optionalactivationTime = new IeActivationTime();
                optionalactivationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = optionalactivationTime;
            }
            IeU_RNTI __new_U_RNTI = new IeU_RNTI();
            __new_U_RNTI.Decode(frame, cursor, context);
            this.new_U_RNTI = __new_U_RNTI;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeC_RNTI optionalnew_c_RNTI = new IeC_RNTI();
                optionalnew_c_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_c_RNTI = optionalnew_c_RNTI;
            }
            int __rrc_StateIndicator = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = (RRC_StateIndicator) __rrc_StateIndicator;
            IeUTRAN_DRX_CycleLengthCoefficient __utran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
            __utran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
            this.utran_DRX_CycleLengthCoeff = __utran_DRX_CycleLengthCoeff;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeCapabilityUpdateRequirement_r4 optionalcapabilityUpdateRequirement = new IeCapabilityUpdateRequirement_r4();
                optionalcapabilityUpdateRequirement.Decode(frame, cursor, context);
                this.OptionalcapabilityUpdateRequirement = optionalcapabilityUpdateRequirement;
            }
            IeSRB_InformationSetupList2 __srb_InformationSetupList = new IeSRB_InformationSetupList2();
            __srb_InformationSetupList.Decode(frame, cursor, context);
            this.srb_InformationSetupList = __srb_InformationSetupList;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeUL_CommonTransChInfo_r4 optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                optionalul_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionalul_CommonTransChInfo = optionalul_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeUL_AddReconfTransChInfoList optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
                optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_AddReconfTransChInfoList = optionalul_AddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeDL_CommonTransChInfo_r4 optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionaldl_CommonTransChInfo = optionaldl_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDL_AddReconfTransChInfoList_r4 optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r4();
                optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_AddReconfTransChInfoList = optionaldl_AddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeFrequencyInfo optionalfrequencyInfo = new IeFrequencyInfo();
                optionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = optionalfrequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeMaxAllowedUL_TX_Power optionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                optionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = optionalmaxAllowedUL_TX_Power;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeUL_ChannelRequirement_r4 optionalul_ChannelRequirement = new IeUL_ChannelRequirement_r4();
                optionalul_ChannelRequirement.Decode(frame, cursor, context);
                this.Optionalul_ChannelRequirement = optionalul_ChannelRequirement;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeDL_CommonInformation_r4 optionaldl_CommonInformation = new IeDL_CommonInformation_r4();
                optionaldl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = optionaldl_CommonInformation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeDL_InformationPerRL_List_r4 optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r4();
                optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = optionaldl_InformationPerRL_List;
            }
        }
    }
}
