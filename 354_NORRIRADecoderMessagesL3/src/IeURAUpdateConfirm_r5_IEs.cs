using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public  class IeURAUpdateConfirm_r5_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }
        public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
        public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
        public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }

        public void Decode(DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
            // referenced type is IeAsn1OptionalBitmap
            IeAsn1OptionalBitmap p_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            p_BitmapOfOptionalFlags.Decode(frame, cursor, context,8 ); 
            this.BitmapOfOptionalFlags = p_BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeIntegrityProtectionModeInfo p_OptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
                p_OptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = p_OptionalintegrityProtectionModeInfo;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeCipheringModeInfo p_OptionalcipheringModeInfo = new IeCipheringModeInfo();
                p_OptionalcipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = p_OptionalcipheringModeInfo;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeU_RNTI p_Optionalnew_u_rnti = new IeU_RNTI();
                p_Optionalnew_u_rnti.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = p_Optionalnew_u_rnti;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeC_RNTI p_Optionalnew_c_rnti = new IeC_RNTI();
                p_Optionalnew_c_rnti.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = p_Optionalnew_c_rnti;
            }
            
            uint p_rrc_StateIndicator = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = ( RRC_StateIndicator )p_rrc_StateIndicator;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                IeUTRAN_DRX_CycleLengthCoefficient p_Optionalutran_drx_cyclelengthcoefficient = new IeUTRAN_DRX_CycleLengthCoefficient();
                p_Optionalutran_drx_cyclelengthcoefficient.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = p_Optionalutran_drx_cyclelengthcoefficient;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
                IeCN_InformationInfo p_Optionalcn_informationinfo = new IeCN_InformationInfo();
                p_Optionalcn_informationinfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = p_Optionalcn_informationinfo;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
                IeURA_Identity p_Optionalura_identity = new IeURA_Identity();
                p_Optionalura_identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = p_Optionalura_identity;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {
                IeDL_CounterSynchronisationInfo_r5 p_Optionaldl_countersynchronisationinfo = new IeDL_CounterSynchronisationInfo_r5();
                p_Optionaldl_countersynchronisationinfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = p_Optionaldl_countersynchronisationinfo;
            }
        }
    }
}
