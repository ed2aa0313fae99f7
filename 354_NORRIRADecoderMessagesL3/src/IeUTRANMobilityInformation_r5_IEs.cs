using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTRANMobilityInformation_r5_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }
        public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
        public IeUE_ConnTimersAndConstants_r5 Optionalue_ConnTimersAndConstants { get; internal set; }
        public IeCN_InformationInfoFull Optionalcn_InformationInfo { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 8);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo integrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
                integrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = integrityProtectionModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo cipheringModeInfo = new IeCipheringModeInfo();
                cipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = cipheringModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeU_RNTI newUrnti = new IeU_RNTI();
                newUrnti.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = newUrnti;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeC_RNTI newCrnti = new IeC_RNTI();
                newCrnti.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = newCrnti;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeUE_ConnTimersAndConstants_r5 ueConnTimersAndConstants = new IeUE_ConnTimersAndConstants_r5();
                ueConnTimersAndConstants.Decode(frame, cursor, context);
                this.Optionalue_ConnTimersAndConstants = ueConnTimersAndConstants;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeCN_InformationInfoFull cnInformationInfo = new IeCN_InformationInfoFull();
                cnInformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = cnInformationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeURA_Identity uraIdentity = new IeURA_Identity();
                uraIdentity.Decode(frame, cursor, context);
                this.Optionalura_Identity = uraIdentity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeDL_CounterSynchronisationInfo_r5 dlCounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
                dlCounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = dlCounterSynchronisationInfo;
            }
        }
    }
}
