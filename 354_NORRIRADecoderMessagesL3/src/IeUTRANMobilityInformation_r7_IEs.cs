using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUTRANMobilityInformation_r7_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
        public IeUE_ConnTimersAndConstants_r5 Optionalue_ConnTimersAndConstants { get; internal set; }
        public IeCN_InformationInfoFull Optionalcn_InformationInfo { get; internal set; }
        public IePLMN_Identity Optionalprimary_plmn_Identity { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap I0 = new IeAsn1OptionalBitmap();
		    I0.Decode(frame, cursor, context,11);
		    BitmapOfOptionalFlags = I0;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
			IeIntegrityProtectionModeInfo_r7 I1 = new IeIntegrityProtectionModeInfo_r7();
		    I1.Decode(frame, cursor, context);
		    OptionalintegrityProtectionModeInfo = I1;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
			IeCipheringModeInfo_r7 I2 = new IeCipheringModeInfo_r7();
		    I2.Decode(frame, cursor, context);
		    OptionalcipheringModeInfo = I2;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
			IeU_RNTI I3 = new IeU_RNTI();
		    I3.Decode(frame, cursor, context);
		    Optionalnew_U_RNTI = I3;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
			IeC_RNTI I4 = new IeC_RNTI();
		    I4.Decode(frame, cursor, context);
		    Optionalnew_C_RNTI = I4;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
			IeH_RNTI I5 = new IeH_RNTI();
		    I5.Decode(frame, cursor, context);
		    Optionalnew_H_RNTI = I5;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
			IeUE_ConnTimersAndConstants_r5 I6 = new IeUE_ConnTimersAndConstants_r5();
		    I6.Decode(frame, cursor, context);
		    Optionalue_ConnTimersAndConstants = I6;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
			IeCN_InformationInfoFull I7 = new IeCN_InformationInfoFull();
		    I7.Decode(frame, cursor, context);
		    Optionalcn_InformationInfo = I7;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
			IePLMN_Identity I8 = new IePLMN_Identity();
		    I8.Decode(frame, cursor, context);
		    Optionalprimary_plmn_Identity = I8;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
			IeURA_Identity I9 = new IeURA_Identity();
		    I9.Decode(frame, cursor, context);
		    Optionalura_Identity = I9;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
			OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
			IeDL_CounterSynchronisationInfo_r5 I11 = new IeDL_CounterSynchronisationInfo_r5();
		    I11.Decode(frame, cursor, context);
		    Optionaldl_CounterSynchronisationInfo = I11;
            }

        }
	}
}
