#region [ System Usings ]
using System;
using System.CodeDom.Compiler;
using System.Text;
#endregion

#region [ Framework Usings ]
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
#endregion




namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCellUpdateConfirm_r5_IEs
{
	/// <summary>
	/// Gets or sets BitmapOfOptionalFlags
	/// </summary>
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

	public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }

	public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }

	public IeActivationTime OptionalactivationTime { get; internal set; }

	public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

	public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

	public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

	public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

	public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

	public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

	public byte rlc_Re_establishIndicatorRb2_3or4 { get; internal set; }

	public byte rlc_Re_establishIndicatorRb5orAbove { get; internal set; }

	public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }

	public IeURA_Identity Optionalura_Identity { get; internal set; }

	public IeRB_InformationReleaseList Optionalrb_InformationReleaseList { get; internal set; }

	public IeRB_InformationReconfigList_r5 Optionalrb_InformationReconfigList { get; internal set; }

	public IeRB_InformationAffectedList_r5 Optionalrb_InformationAffectedList { get; internal set; }

	public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }

	public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

	public IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList { get; internal set; }

	public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList { get; internal set; }

	public byte _choice_2 { get; internal set; }

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagfdd
	{
		/// <summary>
		/// Gets or sets BitmapOfOptionalFlagsfdd
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

		public IeCPCH_SetID Optionaldummy { get; internal set; }

		public IeDRAC_StaticInformationList Optionaldummy2 { get; internal set; }

		/// <summary>
		/// Decode
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">DataCursor</param>
		/// <param name="context">DecoderContext</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsfdd;

			tempBitmapOfOptionalFlagsfdd = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlagsfdd = tempBitmapOfOptionalFlagsfdd;

			IeCPCH_SetID tempOptionaldummy;
			if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
			{

				tempOptionaldummy = new IeCPCH_SetID();
				tempOptionaldummy.Decode(frame, cursor, context);
				Optionaldummy = tempOptionaldummy;
			}

			IeDRAC_StaticInformationList tempOptionaldummy2;
			if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
			{

				tempOptionaldummy2 = new IeDRAC_StaticInformationList();
				tempOptionaldummy2.Decode(frame, cursor, context);
				Optionaldummy2 = tempOptionaldummy2;
			}
		}
	}

	/// <summary>
	///  Gets or sets Optionalfdd
	/// </summary>
	public Tagfdd Optionalfdd { get; internal set; }

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagtdd
	{

		/// <summary>
		/// Decode
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">DataCursor</param>
		/// <param name="context">DecoderContext</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		}
	}

	/// <summary>
	///  Gets or sets Optionaltdd
	/// </summary>
	public Tagtdd Optionaltdd { get; internal set; }

	public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

	public IeDL_DeletedTransChInfoList_r5 Optionaldl_DeletedTransChInfoList { get; internal set; }

	public IeDL_AddReconfTransChInfoList_r5 Optionaldl_AddReconfTransChInfoList { get; internal set; }

	public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

	public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

	public IeUL_ChannelRequirement_r5 Optionalul_ChannelRequirement { get; internal set; }

	public byte _choice_4 { get; internal set; }

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagfdd_1
	{
		/// <summary>
		/// Gets or sets BitmapOfOptionalFlagsfdd_1
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }

		public IeDL_PDSCH_Information Optionaldummy { get; internal set; }

		/// <summary>
		/// Decode
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">DataCursor</param>
		/// <param name="context">DecoderContext</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsfdd_1;

			tempBitmapOfOptionalFlagsfdd_1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlagsfdd_1 = tempBitmapOfOptionalFlagsfdd_1;

			IeDL_PDSCH_Information tempOptionaldummy;
			if (this.BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
			{

				tempOptionaldummy = new IeDL_PDSCH_Information();
				tempOptionaldummy.Decode(frame, cursor, context);
				Optionaldummy = tempOptionaldummy;
			}
		}
	}

	/// <summary>
	///  Gets or sets Optionalfdd_1
	/// </summary>
	public Tagfdd_1 Optionalfdd_1 { get; internal set; }

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagtdd_1
	{

		/// <summary>
		/// Decode
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">DataCursor</param>
		/// <param name="context">DecoderContext</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		}
	}

	/// <summary>
	///  Gets or sets Optionaltdd_1
	/// </summary>
	public Tagtdd_1 Optionaltdd_1 { get; internal set; }

	public IeDL_HSPDSCH_Information Optionaldl_HSPDSCH_Information { get; internal set; }

	public IeDL_CommonInformation_r5 Optionaldl_CommonInformation { get; internal set; }

	public IeDL_InformationPerRL_List_r5 Optionaldl_InformationPerRL_List { get; internal set; }

	/// <summary>
	/// Decode
	/// </summary>
	/// <param name="frame">DataFrame</param>
	/// <param name="cursor">DataCursor</param>
	/// <param name="context">DecoderContext</param>
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlags;

		tempBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 26);
		this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

		IeIntegrityProtectionModeInfo tempOptionalintegrityProtectionModeInfo;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{

			tempOptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
			tempOptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
			OptionalintegrityProtectionModeInfo = tempOptionalintegrityProtectionModeInfo;
		}

		IeCipheringModeInfo tempOptionalcipheringModeInfo;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{

			tempOptionalcipheringModeInfo = new IeCipheringModeInfo();
			tempOptionalcipheringModeInfo.Decode(frame, cursor, context);
			OptionalcipheringModeInfo = tempOptionalcipheringModeInfo;
		}

		IeActivationTime tempOptionalactivationTime;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
		{

			tempOptionalactivationTime = new IeActivationTime();
			tempOptionalactivationTime.Decode(frame, cursor, context);
			OptionalactivationTime = tempOptionalactivationTime;
		}

		IeU_RNTI tempOptionalnew_U_RNTI;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
		{

			tempOptionalnew_U_RNTI = new IeU_RNTI();
			tempOptionalnew_U_RNTI.Decode(frame, cursor, context);
			Optionalnew_U_RNTI = tempOptionalnew_U_RNTI;
		}

		IeC_RNTI tempOptionalnew_C_RNTI;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
		{

			tempOptionalnew_C_RNTI = new IeC_RNTI();
			tempOptionalnew_C_RNTI.Decode(frame, cursor, context);
			Optionalnew_C_RNTI = tempOptionalnew_C_RNTI;
		}

		IeDSCH_RNTI tempOptionalnew_DSCH_RNTI;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
		{

			tempOptionalnew_DSCH_RNTI = new IeDSCH_RNTI();
			tempOptionalnew_DSCH_RNTI.Decode(frame, cursor, context);
			Optionalnew_DSCH_RNTI = tempOptionalnew_DSCH_RNTI;
		}

		IeH_RNTI tempOptionalnew_H_RNTI;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
		{

			tempOptionalnew_H_RNTI = new IeH_RNTI();
			tempOptionalnew_H_RNTI.Decode(frame, cursor, context);
			Optionalnew_H_RNTI = tempOptionalnew_H_RNTI;
		}

		uint rrc_StateIndicatorIndex = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicatorIndex;

		IeUTRAN_DRX_CycleLengthCoefficient tempOptionalutran_DRX_CycleLengthCoeff;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
		{

			tempOptionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
			tempOptionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
			Optionalutran_DRX_CycleLengthCoeff = tempOptionalutran_DRX_CycleLengthCoeff;
		}

		rlc_Re_establishIndicatorRb2_3or4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		rlc_Re_establishIndicatorRb5orAbove = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		IeCN_InformationInfo tempOptionalcn_InformationInfo;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
		{

			tempOptionalcn_InformationInfo = new IeCN_InformationInfo();
			tempOptionalcn_InformationInfo.Decode(frame, cursor, context);
			Optionalcn_InformationInfo = tempOptionalcn_InformationInfo;
		}

		IeURA_Identity tempOptionalura_Identity;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
		{

			tempOptionalura_Identity = new IeURA_Identity();
			tempOptionalura_Identity.Decode(frame, cursor, context);
			Optionalura_Identity = tempOptionalura_Identity;
		}

		IeRB_InformationReleaseList tempOptionalrb_InformationReleaseList;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
		{

			tempOptionalrb_InformationReleaseList = new IeRB_InformationReleaseList();
			tempOptionalrb_InformationReleaseList.Decode(frame, cursor, context);
			Optionalrb_InformationReleaseList = tempOptionalrb_InformationReleaseList;
		}

		IeRB_InformationReconfigList_r5 tempOptionalrb_InformationReconfigList;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
		{

			tempOptionalrb_InformationReconfigList = new IeRB_InformationReconfigList_r5();
			tempOptionalrb_InformationReconfigList.Decode(frame, cursor, context);
			Optionalrb_InformationReconfigList = tempOptionalrb_InformationReconfigList;
		}

		IeRB_InformationAffectedList_r5 tempOptionalrb_InformationAffectedList;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
		{

			tempOptionalrb_InformationAffectedList = new IeRB_InformationAffectedList_r5();
			tempOptionalrb_InformationAffectedList.Decode(frame, cursor, context);
			Optionalrb_InformationAffectedList = tempOptionalrb_InformationAffectedList;
		}

		IeDL_CounterSynchronisationInfo_r5 tempOptionaldl_CounterSynchronisationInfo;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
		{

			tempOptionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
			tempOptionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
			Optionaldl_CounterSynchronisationInfo = tempOptionaldl_CounterSynchronisationInfo;
		}

		IeUL_CommonTransChInfo_r4 tempOptionalul_CommonTransChInfo;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
		{

			tempOptionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
			tempOptionalul_CommonTransChInfo.Decode(frame, cursor, context);
			Optionalul_CommonTransChInfo = tempOptionalul_CommonTransChInfo;
		}

		IeUL_DeletedTransChInfoList tempOptionalul_deletedTransChInfoList;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
		{

			tempOptionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList();
			tempOptionalul_deletedTransChInfoList.Decode(frame, cursor, context);
			Optionalul_deletedTransChInfoList = tempOptionalul_deletedTransChInfoList;
		}

		IeUL_AddReconfTransChInfoList tempOptionalul_AddReconfTransChInfoList;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
		{

			tempOptionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
			tempOptionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
			Optionalul_AddReconfTransChInfoList = tempOptionalul_AddReconfTransChInfoList;
		}

		_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		Tagfdd tempOptionalfdd;
		Tagtdd tempOptionaltdd;

		byte choice_2 = this._choice_2;

		switch (choice_2)
		{
			case 0:

				tempOptionalfdd = new Tagfdd();
				tempOptionalfdd.Decode(frame, cursor, context);
				Optionalfdd = tempOptionalfdd;

				break;

			case 1:

				tempOptionaltdd = new Tagtdd();
				tempOptionaltdd.Decode(frame, cursor, context);
				Optionaltdd = tempOptionaltdd;

				break;

		}

		IeDL_CommonTransChInfo_r4 tempOptionaldl_CommonTransChInfo;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
		{

			tempOptionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
			tempOptionaldl_CommonTransChInfo.Decode(frame, cursor, context);
			Optionaldl_CommonTransChInfo = tempOptionaldl_CommonTransChInfo;
		}

		IeDL_DeletedTransChInfoList_r5 tempOptionaldl_DeletedTransChInfoList;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
		{

			tempOptionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList_r5();
			tempOptionaldl_DeletedTransChInfoList.Decode(frame, cursor, context);
			Optionaldl_DeletedTransChInfoList = tempOptionaldl_DeletedTransChInfoList;
		}

		IeDL_AddReconfTransChInfoList_r5 tempOptionaldl_AddReconfTransChInfoList;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
		{

			tempOptionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r5();
			tempOptionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
			Optionaldl_AddReconfTransChInfoList = tempOptionaldl_AddReconfTransChInfoList;
		}

		IeFrequencyInfo tempOptionalfrequencyInfo;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
		{

			tempOptionalfrequencyInfo = new IeFrequencyInfo();
			tempOptionalfrequencyInfo.Decode(frame, cursor, context);
			OptionalfrequencyInfo = tempOptionalfrequencyInfo;
		}

		IeMaxAllowedUL_TX_Power tempOptionalmaxAllowedUL_TX_Power;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
		{

			tempOptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
			tempOptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
			OptionalmaxAllowedUL_TX_Power = tempOptionalmaxAllowedUL_TX_Power;
		}

		IeUL_ChannelRequirement_r5 tempOptionalul_ChannelRequirement;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
		{

			tempOptionalul_ChannelRequirement = new IeUL_ChannelRequirement_r5();
			tempOptionalul_ChannelRequirement.Decode(frame, cursor, context);
			Optionalul_ChannelRequirement = tempOptionalul_ChannelRequirement;
		}

		_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		Tagfdd_1 tempOptionalfdd_1;
		Tagtdd_1 tempOptionaltdd_1;

		byte choice_4 = this._choice_4;

		switch (choice_4)
		{
			case 0:

				tempOptionalfdd_1 = new Tagfdd_1();
				tempOptionalfdd_1.Decode(frame, cursor, context);
				Optionalfdd_1 = tempOptionalfdd_1;

				break;

			case 1:

				tempOptionaltdd_1 = new Tagtdd_1();
				tempOptionaltdd_1.Decode(frame, cursor, context);
				Optionaltdd_1 = tempOptionaltdd_1;

				break;

		}

		IeDL_HSPDSCH_Information tempOptionaldl_HSPDSCH_Information;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
		{

			tempOptionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information();
			tempOptionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
			Optionaldl_HSPDSCH_Information = tempOptionaldl_HSPDSCH_Information;
		}

		IeDL_CommonInformation_r5 tempOptionaldl_CommonInformation;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
		{

			tempOptionaldl_CommonInformation = new IeDL_CommonInformation_r5();
			tempOptionaldl_CommonInformation.Decode(frame, cursor, context);
			Optionaldl_CommonInformation = tempOptionaldl_CommonInformation;
		}

		IeDL_InformationPerRL_List_r5 tempOptionaldl_InformationPerRL_List;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
		{

			tempOptionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r5();
			tempOptionaldl_InformationPerRL_List.Decode(frame, cursor, context);
			Optionaldl_InformationPerRL_List = tempOptionaldl_InformationPerRL_List;
		}
	}
}
}
