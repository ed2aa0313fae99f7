namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
   
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRRCConnectionSetup_r10_IEs
{

	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeActivationTime OptionalactivationTime { get; internal set; }
	public IeU_RNTI new_U_RNTI { get; internal set; }
	public IeC_RNTI Optionalnew_c_RNTI { get; internal set; }
	public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
	public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
	public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
	public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
	public IeUTRAN_DRX_CycleLengthCoefficient_r7 utran_DRX_CycleLengthCoeff { get; internal set; }
	public IeCapabilityUpdateRequirement_r8 OptionalcapabilityUpdateRequirement { get; internal set; }
	public byte supportForChangeOfUE_Capability { get; internal set; }
	public IeDefaultConfigForCellFACH OptionaldefaultConfigForCellFACH { get; internal set; }
	public byte _choice_2 { get; internal set; }
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagcomplete
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }
		public IeSRB_InformationSetupList2_r8 srb_InformationSetupList { get; internal set; }
		public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }
		public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set; }
		public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }
		public IeDL_AddReconfTransChInfoList_r9 Optionaldl_AddReconfTransChInfoList { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ie1 = new IeAsn1OptionalBitmap();
			ie1.Decode(frame, cursor, context, 4);
			BitmapOfOptionalFlagscomplete = ie1;
			IeSRB_InformationSetupList2_r8 ie2 = new IeSRB_InformationSetupList2_r8();
			ie2.Decode(frame, cursor, context);
			this.srb_InformationSetupList = ie2;
			if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0)) {
				IeUL_CommonTransChInfo_r4 ie3 = new IeUL_CommonTransChInfo_r4();
				ie3.Decode(frame, cursor, context);
				Optionalul_CommonTransChInfo = ie3;
			} // end of if
			if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1)) {
				IeUL_AddReconfTransChInfoList_r8 ie4 = new IeUL_AddReconfTransChInfoList_r8();
				ie4.Decode(frame, cursor, context);
				Optionalul_AddReconfTransChInfoList = ie4;
			} // end of if
			if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2)) {
				IeDL_CommonTransChInfo_r4 ie5 = new IeDL_CommonTransChInfo_r4();
				ie5.Decode(frame, cursor, context);
				Optionaldl_CommonTransChInfo = ie5;
			} // end of if
			if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3)) {
				IeDL_AddReconfTransChInfoList_r9 ie6 = new IeDL_AddReconfTransChInfoList_r9();
				ie6.Decode(frame, cursor, context);
				Optionaldl_AddReconfTransChInfoList = ie6;
			} // end of if
		}

	} // end of class complete

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagpreconfiguration
	{

		public byte _choice_4 { get; internal set; }
		public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagdefaultConfig
		{

			public DefaultConfigMode defaultConfigMode { get; internal set; }
			public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					int idx = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					defaultConfigMode = (DefaultConfigMode)idx;
				}
				{
					IeDefaultConfigIdentity_r6 ie = new IeDefaultConfigIdentity_r6();
					ie.Decode(frame, cursor, context);
					this.defaultConfigIdentity = ie;
				}
			}

		} // end of class defaultConfig
		public TagdefaultConfig OptionaldefaultConfig { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch ((int)_choice_4) {
				case 0:
				{
						IePredefinedConfigIdentity ie = new IePredefinedConfigIdentity();
						ie.Decode(frame, cursor, context);
						OptionalpredefinedConfigIdentity = ie;
					}
					break;

				case 1:
				{
						TagdefaultConfig ie = new TagdefaultConfig();
						ie.Decode(frame, cursor, context);
						OptionaldefaultConfig = ie;
					}
					break;
			}
		}

	} // end of class preconfiguration
	public Tagcomplete Optionalcomplete { get; internal set; }
	public Tagpreconfiguration Optionalpreconfiguration { get; internal set; }
	public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
	public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
	public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }
	public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
	public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
	public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
	public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }
	public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information { get; internal set; }
	public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information { get; internal set; }
	public IeDL_CommonInformation_r10 Optionaldl_CommonInformation { get; internal set; }
	public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set; }
	public IeDL_SecondaryCellInfoFDD_r10 Optionaldl_SecondaryCellInfoFDD { get; internal set; }
	public IeAdditionalDLSecCellInfoListFDD OptionaladditionalDLSecCellInfoListFDD { get; internal set; }
	public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }
	public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128 { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap ie0 = new IeAsn1OptionalBitmap();
		ie0.Decode(frame, cursor, context, 22);
		BitmapOfOptionalFlags = ie0;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
			IeActivationTime ie1 = new IeActivationTime();
			ie1.Decode(frame, cursor, context);
			OptionalactivationTime = ie1;
		} // end of if
		IeU_RNTI ie2 = new IeU_RNTI();
		ie2.Decode(frame, cursor, context);
		this.new_U_RNTI = ie2;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
			IeC_RNTI ie3 = new IeC_RNTI();
			ie3.Decode(frame, cursor, context);
			Optionalnew_c_RNTI = ie3;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
			IeH_RNTI ie4 = new IeH_RNTI();
			ie4.Decode(frame, cursor, context);
			Optionalnew_H_RNTI = ie4;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
			IeE_RNTI ie5 = new IeE_RNTI();
			ie5.Decode(frame, cursor, context);
			OptionalnewPrimary_E_RNTI = ie5;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
			IeE_RNTI ie6 = new IeE_RNTI();
			ie6.Decode(frame, cursor, context);
			OptionalnewSecondary_E_RNTI = ie6;
		} // end of if
		{
			int idx = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			rrc_StateIndicator = (RRC_StateIndicator)idx;
		}
		IeUTRAN_DRX_CycleLengthCoefficient_r7 ie7 = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
		ie7.Decode(frame, cursor, context);
		this.utran_DRX_CycleLengthCoeff = ie7;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
			IeCapabilityUpdateRequirement_r8 ie8 = new IeCapabilityUpdateRequirement_r8();
			ie8.Decode(frame, cursor, context);
			OptionalcapabilityUpdateRequirement = ie8;
		} // end of if
		supportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
			IeDefaultConfigForCellFACH ie9 = new IeDefaultConfigForCellFACH();
			ie9.Decode(frame, cursor, context);
			OptionaldefaultConfigForCellFACH = ie9;
		} // end of if
		_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		switch ((int)_choice_2) {
			case 0:
			{
					Tagcomplete ie10 = new Tagcomplete();
					ie10.Decode(frame, cursor, context);
					Optionalcomplete = ie10;
				}
				break;

			case 1:
			{
					Tagpreconfiguration ie11 = new Tagpreconfiguration();
					ie11.Decode(frame, cursor, context);
					Optionalpreconfiguration = ie11;
				}
				break;
		}
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {
			IeFrequencyInfo ie12 = new IeFrequencyInfo();
			ie12.Decode(frame, cursor, context);
			OptionalfrequencyInfo = ie12;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) {
			IeMulti_frequencyInfo_LCR_r7 ie13 = new IeMulti_frequencyInfo_LCR_r7();
			ie13.Decode(frame, cursor, context);
			Optionalmulti_frequencyInfo = ie13;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)) {
			IeDTX_DRX_TimingInfo_r7 ie14 = new IeDTX_DRX_TimingInfo_r7();
			ie14.Decode(frame, cursor, context);
			Optionaldtx_drx_TimingInfo = ie14;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10)) {
			IeDTX_DRX_Info_r7 ie15 = new IeDTX_DRX_Info_r7();
			ie15.Decode(frame, cursor, context);
			Optionaldtx_drx_Info = ie15;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11)) {
			IeHS_SCCH_LessInfo_r7 ie16 = new IeHS_SCCH_LessInfo_r7();
			ie16.Decode(frame, cursor, context);
			Optionalhs_scch_LessInfo = ie16;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12)) {
			IeMaxAllowedUL_TX_Power ie17 = new IeMaxAllowedUL_TX_Power();
			ie17.Decode(frame, cursor, context);
			OptionalmaxAllowedUL_TX_Power = ie17;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13)) {
			IeUL_DPCH_Info_r7 ie18 = new IeUL_DPCH_Info_r7();
			ie18.Decode(frame, cursor, context);
			Optionalul_DPCH_Info = ie18;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14)) {
			IeUL_EDCH_Information_r9 ie19 = new IeUL_EDCH_Information_r9();
			ie19.Decode(frame, cursor, context);
			Optionalul_EDCH_Information = ie19;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15)) {
			IeDL_HSPDSCH_Information_r9 ie20 = new IeDL_HSPDSCH_Information_r9();
			ie20.Decode(frame, cursor, context);
			Optionaldl_HSPDSCH_Information = ie20;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16)) {
			IeDL_CommonInformation_r10 ie21 = new IeDL_CommonInformation_r10();
			ie21.Decode(frame, cursor, context);
			Optionaldl_CommonInformation = ie21;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17)) {
			IeDL_InformationPerRL_List_r8 ie22 = new IeDL_InformationPerRL_List_r8();
			ie22.Decode(frame, cursor, context);
			Optionaldl_InformationPerRL_List = ie22;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18)) {
			IeDL_SecondaryCellInfoFDD_r10 ie23 = new IeDL_SecondaryCellInfoFDD_r10();
			ie23.Decode(frame, cursor, context);
			Optionaldl_SecondaryCellInfoFDD = ie23;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19)) {
			IeAdditionalDLSecCellInfoListFDD ie24 = new IeAdditionalDLSecCellInfoListFDD();
			ie24.Decode(frame, cursor, context);
			OptionaladditionalDLSecCellInfoListFDD = ie24;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20)) {
			IeSPS_Information_TDD128_r8 ie25 = new IeSPS_Information_TDD128_r8();
			ie25.Decode(frame, cursor, context);
			Optionalsps_Information_TDD128 = ie25;
		} // end of if
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21)) {
			IeMU_MIMO_Info_TDD128 ie26 = new IeMU_MIMO_Info_TDD128();
			ie26.Decode(frame, cursor, context);
			Optionalmu_MIMO_Info_TDD128 = ie26;
		} // end of if
	}

} // end of class IeRRCConnectionSetup_r10_IEs
}
