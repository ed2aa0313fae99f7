/*
 * Decodes the r4 cell update confirm group of fields from a frame, walking one shared cursor
 * through the fields in wire order. A 24-entry presence bitmap is read first. Each optional member
 * is then decoded only when its flag is set, and mandatory fields are read directly between them.
 * Two one-bit choice indices each pick one of a pair of nested decoders. The nested tag classes
 * follow the same bitmap-then-optionals pattern with their own smaller bitmaps. On a fresh
 * instance, a member that was not sent stays null.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Only Decode fills these properties, because the setters are internal. A null reference
	/// property therefore means that its presence flag was clear or that its choice branch was not
	/// taken.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellUpdateConfirm_r4_IEs
	{
		/// <summary>
		/// Holds the presence flags for the optional members, indexed 0 to 23 in the order those
		/// members appear on the wire. It is stored after decoding so callers can query which flags
		/// were set.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}
		public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo
		{
			get;
			internal set;
		}
		public IeCipheringModeInfo OptionalcipheringModeInfo
		{
			get;
			internal set;
		}
		public IeActivationTime OptionalactivationTime
		{
			get;
			internal set;
		}
		public IeU_RNTI Optionalnew_U_RNTI
		{
			get;
			internal set;
		}
		public IeC_RNTI Optionalnew_C_RNTI
		{
			get;
			internal set;
		}
		public IeDSCH_RNTI Optionalnew_DSCH_RNTI
		{
			get;
			internal set;
		}
		/// <summary>
		/// This field is mandatory and has no presence flag. The raw bits are cast straight to the
		/// enum with no range check.
		/// </summary>
		public RRC_StateIndicator rrc_StateIndicator
		{
			get;
			internal set;
		}
		public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff
		{
			get;
			internal set;
		}
		/// <summary>
		/// Mandatory single-bit indicator, so it holds 0 or 1. The next property is read the same
		/// way.
		/// </summary>
		public byte rlc_Re_establishIndicatorRb2_3or4
		{
			get;
			internal set;
		}
		public byte rlc_Re_establishIndicatorRb5orAbove
		{
			get;
			internal set;
		}
		public IeCN_InformationInfo Optionalcn_InformationInfo
		{
			get;
			internal set;
		}
		public IeURA_Identity Optionalura_Identity
		{
			get;
			internal set;
		}
		public IeRB_InformationReleaseList Optionalrb_InformationReleaseList
		{
			get;
			internal set;
		}
		public IeRB_InformationReconfigList_r4 Optionalrb_InformationReconfigList
		{
			get;
			internal set;
		}
		public IeRB_InformationAffectedList Optionalrb_InformationAffectedList
		{
			get;
			internal set;
		}
		public IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo
		{
			get;
			internal set;
		}
		public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo
		{
			get;
			internal set;
		}
		public IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList
		{
			get;
			internal set;
		}
		public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList
		{
			get;
			internal set;
		}
		/// <summary>
		/// Choice index read from the frame. A value of 0 fills Optionalfdd and 1 fills
		/// Optionaltdd, so at most one of that pair is non-null after Decode.
		/// </summary>
		public byte _choice_2
		{
			get;
			internal set;
		}
		public IeCellUpdateConfirm_r4_IEs.Tagfdd Optionalfdd
		{
			get;
			internal set;
		}
		public IeCellUpdateConfirm_r4_IEs.Tagtdd Optionaltdd
		{
			get;
			internal set;
		}
		public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo
		{
			get;
			internal set;
		}
		public IeDL_DeletedTransChInfoList Optionaldl_DeletedTransChInfoList
		{
			get;
			internal set;
		}
		public IeDL_AddReconfTransChInfoList_r4 Optionaldl_AddReconfTransChInfoList
		{
			get;
			internal set;
		}
		public IeFrequencyInfo OptionalfrequencyInfo
		{
			get;
			internal set;
		}
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
		{
			get;
			internal set;
		}
		public IeUL_ChannelRequirement_r4 Optionalul_ChannelRequirement
		{
			get;
			internal set;
		}
		/// <summary>
		/// Second choice index. A value of 0 fills Optionalfdd_1 and 1 fills Optionaltdd_1,
		/// independently of _choice_2.
		/// </summary>
		public byte _choice_4
		{
			get;
			internal set;
		}
		public IeCellUpdateConfirm_r4_IEs.Tagfdd_1 Optionalfdd_1
		{
			get;
			internal set;
		}
		public IeCellUpdateConfirm_r4_IEs.Tagtdd_1 Optionaltdd_1
		{
			get;
			internal set;
		}
		public IeDL_CommonInformation_r4 Optionaldl_CommonInformation
		{
			get;
			internal set;
		}
		public IeDL_InformationPerRL_List_r4 Optionaldl_InformationPerRL_List
		{
			get;
			internal set;
		}
		/// <summary>
		/// Every step reads from the same cursor in sequence, so the steps must stay in exactly
		/// this order. Moving one step would shift every later field onto the wrong bits. The
		/// cursor must sit at the start of this group when the method is called.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{ 
			// The bitmap has to be decoded before anything else, because every optional step below
			// consults it. The count 24 matches flag indices 0 through 23, which are all used
			// below.
			IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode( frame,  cursor,  context,  24);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
			// When flag 0 is clear, nothing is read and the property stays null. The next check
			// then looks at the same cursor position. For example, with flags 0 and 1 clear and
			// flag 2 set, the activation time is the first thing read after the bitmap.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
				OptionalintegrityProtectionModeInfo.Decode( frame,  cursor,  context);
				this.OptionalintegrityProtectionModeInfo = OptionalintegrityProtectionModeInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeCipheringModeInfo OptionalcipheringModeInfo = new IeCipheringModeInfo();
				OptionalcipheringModeInfo.Decode( frame,  cursor,  context);
				this.OptionalcipheringModeInfo = OptionalcipheringModeInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeActivationTime OptionalactivationTime = new IeActivationTime();
				OptionalactivationTime.Decode( frame,  cursor,  context);
				this.OptionalactivationTime = OptionalactivationTime;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeU_RNTI Optionalnew_U_RNTI = new IeU_RNTI();
				Optionalnew_U_RNTI.Decode( frame,  cursor,  context);
				this.Optionalnew_U_RNTI = Optionalnew_U_RNTI;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeC_RNTI Optionalnew_C_RNTI = new IeC_RNTI();
				Optionalnew_C_RNTI.Decode( frame,  cursor,  context);
				this.Optionalnew_C_RNTI = Optionalnew_C_RNTI;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeDSCH_RNTI Optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
				Optionalnew_DSCH_RNTI.Decode( frame,  cursor,  context);
				this.Optionalnew_DSCH_RNTI = Optionalnew_DSCH_RNTI;
			}
			// Mandatory state indicator, read whatever the flags say, between the members for
			// flags 5 and 6. Two bits of 10, for example, give the value 2, which is cast to the
			// enum.
			int rrc_StateIndicator = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicator;
			// Flag numbering counts optional members only. Mandatory fields such as the state
			// indicator take no index, which is why the next optional member is flag 6.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
				Optionalutran_DRX_CycleLengthCoeff.Decode( frame,  cursor,  context);
				this.Optionalutran_DRX_CycleLengthCoeff = Optionalutran_DRX_CycleLengthCoeff;
			}
			// Two mandatory one-bit indicators are read back to back. Each is stored as a byte
			// holding 0 or 1.
			this.rlc_Re_establishIndicatorRb2_3or4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.rlc_Re_establishIndicatorRb5orAbove = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			// Flags 7 to 15 continue in wire order. Each guards one optional member, which is
			// decoded only when its bit is set.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeCN_InformationInfo Optionalcn_InformationInfo = new IeCN_InformationInfo();
				Optionalcn_InformationInfo.Decode( frame,  cursor,  context);
				this.Optionalcn_InformationInfo = Optionalcn_InformationInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				IeURA_Identity Optionalura_Identity = new IeURA_Identity();
				Optionalura_Identity.Decode( frame,  cursor,  context);
				this.Optionalura_Identity = Optionalura_Identity;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				IeRB_InformationReleaseList Optionalrb_InformationReleaseList = new IeRB_InformationReleaseList();
				Optionalrb_InformationReleaseList.Decode( frame,  cursor,  context);
				this.Optionalrb_InformationReleaseList = Optionalrb_InformationReleaseList;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
			{
				IeRB_InformationReconfigList_r4 Optionalrb_InformationReconfigList = new IeRB_InformationReconfigList_r4();
				Optionalrb_InformationReconfigList.Decode( frame,  cursor,  context);
				this.Optionalrb_InformationReconfigList = Optionalrb_InformationReconfigList;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
			{
				IeRB_InformationAffectedList Optionalrb_InformationAffectedList = new IeRB_InformationAffectedList();
				Optionalrb_InformationAffectedList.Decode( frame,  cursor,  context);
				this.Optionalrb_InformationAffectedList = Optionalrb_InformationAffectedList;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
			{
				IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo();
				Optionaldl_CounterSynchronisationInfo.Decode( frame,  cursor,  context);
				this.Optionaldl_CounterSynchronisationInfo = Optionaldl_CounterSynchronisationInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
			{
				IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
				Optionalul_CommonTransChInfo.Decode( frame,  cursor,  context);
				this.Optionalul_CommonTransChInfo = Optionalul_CommonTransChInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
			{
				IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList();
				Optionalul_deletedTransChInfoList.Decode( frame,  cursor,  context);
				this.Optionalul_deletedTransChInfoList = Optionalul_deletedTransChInfoList;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
			{
				IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
				Optionalul_AddReconfTransChInfoList.Decode( frame,  cursor,  context);
				this.Optionalul_AddReconfTransChInfoList = Optionalul_AddReconfTransChInfoList;
			}
			// The one-bit choice index is read right after the flag-15 member. With a width of 1,
			// only 0 or 1 can come back, so the switch below covers every value.
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_2)
			{
				case 0:
				{
					IeCellUpdateConfirm_r4_IEs.Tagfdd Optionalfdd = new IeCellUpdateConfirm_r4_IEs.Tagfdd();
					Optionalfdd.Decode( frame,  cursor,  context);
					this.Optionalfdd = Optionalfdd;
					break;
				}
				case 1:
				{
					// Tagtdd.Decode reads nothing, so after this branch the cursor stays right
					// after the choice bit.
					IeCellUpdateConfirm_r4_IEs.Tagtdd Optionaltdd = new IeCellUpdateConfirm_r4_IEs.Tagtdd();
					Optionaltdd.Decode( frame,  cursor,  context);
					this.Optionaltdd = Optionaltdd;
					break;
				}
			}
			// Flag numbering resumes at 16 after the choice. The choice itself takes no flag.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
			{
				IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
				Optionaldl_CommonTransChInfo.Decode( frame,  cursor,  context);
				this.Optionaldl_CommonTransChInfo = Optionaldl_CommonTransChInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
			{
				IeDL_DeletedTransChInfoList Optionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList();
				Optionaldl_DeletedTransChInfoList.Decode( frame,  cursor,  context);
				this.Optionaldl_DeletedTransChInfoList = Optionaldl_DeletedTransChInfoList;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
			{
				IeDL_AddReconfTransChInfoList_r4 Optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r4();
				Optionaldl_AddReconfTransChInfoList.Decode( frame,  cursor,  context);
				this.Optionaldl_AddReconfTransChInfoList = Optionaldl_AddReconfTransChInfoList;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
			{
				IeFrequencyInfo OptionalfrequencyInfo = new IeFrequencyInfo();
				OptionalfrequencyInfo.Decode( frame,  cursor,  context);
				this.OptionalfrequencyInfo = OptionalfrequencyInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
			{
				IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				OptionalmaxAllowedUL_TX_Power.Decode( frame,  cursor,  context);
				this.OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_Power;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
			{
				IeUL_ChannelRequirement_r4 Optionalul_ChannelRequirement = new IeUL_ChannelRequirement_r4();
				Optionalul_ChannelRequirement.Decode( frame,  cursor,  context);
				this.Optionalul_ChannelRequirement = Optionalul_ChannelRequirement;
			}
			// The second choice index is read after the flag-21 member. As before, only 0 or 1 is
			// possible.
			this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_4)
			{
				case 0:
				{
					IeCellUpdateConfirm_r4_IEs.Tagfdd_1 Optionalfdd_1 = new IeCellUpdateConfirm_r4_IEs.Tagfdd_1();
					Optionalfdd_1.Decode( frame,  cursor,  context);
					this.Optionalfdd_1 = Optionalfdd_1;
					break;
				}
				case 1:
				{
					IeCellUpdateConfirm_r4_IEs.Tagtdd_1 Optionaltdd_1 = new IeCellUpdateConfirm_r4_IEs.Tagtdd_1();
					Optionaltdd_1.Decode( frame,  cursor,  context);
					this.Optionaltdd_1 = Optionaltdd_1;
					break;
				}
			}
			// Flags 22 and 23 guard the last two fields of the group. Nothing is read after them.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
			{
				IeDL_CommonInformation_r4 Optionaldl_CommonInformation = new IeDL_CommonInformation_r4();
				Optionaldl_CommonInformation.Decode( frame,  cursor,  context);
				this.Optionaldl_CommonInformation = Optionaldl_CommonInformation;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
			{
				IeDL_InformationPerRL_List_r4 Optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r4();
				Optionaldl_InformationPerRL_List.Decode( frame,  cursor,  context);
				this.Optionaldl_InformationPerRL_List = Optionaldl_InformationPerRL_List;
			}
			
		}
	
	/// <summary>
	/// Nested group decoded when _choice_2 is 0. It reads its own two-flag bitmap, then up to two
	/// optional members.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagfdd
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
		{
			get;
			internal set;
		}
		public IeCPCH_SetID Optionaldummy
		{
			get;
			internal set;
		}
		public IeDRAC_StaticInformationList Optionaldummy2
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{ 
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
			// This bitmap is separate from the outer one. Its flags 0 and 1 refer only to the two
			// members of this class.
			BitmapOfOptionalFlagsfdd.Decode( frame,  cursor,  context,  2);
			this.BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfdd;
			if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
			{
				IeCPCH_SetID Optionaldummy = new IeCPCH_SetID();
				Optionaldummy.Decode( frame,  cursor,  context);
				this.Optionaldummy = Optionaldummy;
			}
			if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
			{
				IeDRAC_StaticInformationList Optionaldummy2 = new IeDRAC_StaticInformationList();
				Optionaldummy2.Decode( frame,  cursor,  context);
				this.Optionaldummy2 = Optionaldummy2;
			}
			
		}
	}
	
	/// <summary>
	/// Nested group decoded when _choice_2 is 1. Its Decode reads nothing, so the object being
	/// present is the only sign that this branch was taken.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagtdd
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{ 
			
		}
	}
	
	/// <summary>
	/// Nested group decoded when _choice_4 is 0. A one-flag bitmap guards its single optional
	/// member.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagfdd_1
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1
		{
			get;
			internal set;
		}
		public IeDL_PDSCH_Information Optionaldummy
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{ 
			IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
			// Count 1 means only flag 0 exists here.
			BitmapOfOptionalFlagsfdd_1.Decode( frame,  cursor,  context,  1);
			this.BitmapOfOptionalFlagsfdd_1 = BitmapOfOptionalFlagsfdd_1;
			if (this.BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
			{
				IeDL_PDSCH_Information Optionaldummy = new IeDL_PDSCH_Information();
				Optionaldummy.Decode( frame,  cursor,  context);
				this.Optionaldummy = Optionaldummy;
			}
			
		}
	}
	
	/// <summary>
	/// Nested group decoded when _choice_4 is 1. Like Tagtdd, it reads no bits.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagtdd_1
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{ 
			
		}
	}
	}
	}
