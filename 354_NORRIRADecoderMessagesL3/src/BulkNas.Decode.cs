/*
 * Decodes several message extension structures from a bit-level frame. Each Decode method first
 * reads a presence bitmap sized to its count of optional fields. It then reads fields in a fixed
 * order, decoding an optional field only when its flag is set and leaving its property null
 * otherwise. The frame, cursor and context are handed unchanged to every nested Decode call, so
 * one read position is shared by all nested types and the order of the calls fixes the layout
 * expected in the data. Small enumerated or byte values are read inline with
 * DataBitConverter.ToUInt32BigEndian and cast to their types, and the r6 radio bearer setup also
 * picks one of two nested branches by a choice index.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Holds the decoded r6 radio bearer setup fields. The properties have internal setters, so
    /// values are filled by Decode within this assembly and only read by callers afterwards.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable()]
	public class IeRadioBearerSetup_r6_IEs
	{
		/// <summary>
		/// Presence flags for the 20 optional fields, indexes 0 to 19. They follow property
		/// declaration order, skipping the unflagged rrc_StateIndicator, _choice_2 and the two
		/// branch properties. The bitmap is set before any optional field is read.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		/// <summary>
		/// Properties prefixed Optional are null until Decode finds their flag set; the enum
		/// rrc_StateIndicator has no flag and is always assigned.
		/// </summary>
		public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }
		public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }
		public IeActivationTime OptionalactivationTime { get; internal set; }
		public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
		public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
		public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
		public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
		public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
		public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
		/// <summary>
		/// Mandatory: always read, whatever the bitmap holds, between the fields of flags 8 and 9.
		/// </summary>
		public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
		public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
		public IeURA_Identity Optionalura_Identity { get; internal set; }
		public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }
		/// <summary>
		/// Raw choice index. 0 fills Optionalcomplete and 1 fills Optionaldummy, so at most one of
		/// the two is non-null after Decode.
		/// </summary>
		public byte _choice_2 { get; internal set; }
		public Tagcomplete Optionalcomplete { get; internal set; }
		public Tagdummy Optionaldummy { get; internal set; }
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
		public IeUL_DPCH_Info_r6 Optionalul_DPCH_Info { get; internal set; }
		public IeUL_EDCH_Information_r6 Optionalul_EDCH_Information { get; internal set; }
		public IeDL_HSPDSCH_Information_r6 Optionaldl_HSPDSCH_Information { get; internal set; }
		public IeDL_CommonInformation_r6 Optionaldl_CommonInformation { get; internal set; }
		public IeDL_InformationPerRL_List_r6 Optionaldl_InformationPerRL_List { get; internal set; }
		public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }
		/// <summary>
		/// Reads the fields strictly in stream order. Use a new instance for each decode:
		/// properties whose flag is clear are not reset here and would keep values from an earlier
		/// call.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap varBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// The count 20 must match the indexes tested below (0 to 19); all flags are read in
			// one block ahead of every field they govern.
			varBitmapOfOptionalFlags.Decode(frame, cursor, context, 20);
			this.BitmapOfOptionalFlags = varBitmapOfOptionalFlags;
			// Every optional block follows the same pattern of construct, decode from the shared
			// cursor, then assign. The property is set only after the nested Decode returns, so it
			// stays null if that call throws.
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
			{
				IeIntegrityProtectionModeInfo varintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
				varintegrityProtectionModeInfo.Decode(frame, cursor, context);
				this.OptionalintegrityProtectionModeInfo = varintegrityProtectionModeInfo;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))
			{
				IeCipheringModeInfo varcipheringModeInfo = new IeCipheringModeInfo();
				varcipheringModeInfo.Decode(frame, cursor, context);
				this.OptionalcipheringModeInfo = varcipheringModeInfo;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)))
			{
				IeActivationTime varactivationTime = new IeActivationTime();
				varactivationTime.Decode(frame, cursor, context);
				this.OptionalactivationTime = varactivationTime;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)))
			{
				IeU_RNTI varnew_U_RNTI = new IeU_RNTI();
				varnew_U_RNTI.Decode(frame, cursor, context);
				this.Optionalnew_U_RNTI = varnew_U_RNTI;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)))
			{
				IeC_RNTI varnew_C_RNTI = new IeC_RNTI();
				varnew_C_RNTI.Decode(frame, cursor, context);
				this.Optionalnew_C_RNTI = varnew_C_RNTI;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)))
			{
				IeDSCH_RNTI varnew_DSCH_RNTI = new IeDSCH_RNTI();
				varnew_DSCH_RNTI.Decode(frame, cursor, context);
				this.Optionalnew_DSCH_RNTI = varnew_DSCH_RNTI;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)))
			{
				IeH_RNTI varnew_H_RNTI = new IeH_RNTI();
				varnew_H_RNTI.Decode(frame, cursor, context);
				this.Optionalnew_H_RNTI = varnew_H_RNTI;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)))
			{
				IeE_RNTI varnewPrimary_E_RNTI = new IeE_RNTI();
				varnewPrimary_E_RNTI.Decode(frame, cursor, context);
				this.OptionalnewPrimary_E_RNTI = varnewPrimary_E_RNTI;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)))
			{
				IeE_RNTI varnewSecondary_E_RNTI = new IeE_RNTI();
				varnewSecondary_E_RNTI.Decode(frame, cursor, context);
				this.OptionalnewSecondary_E_RNTI = varnewSecondary_E_RNTI;
			}
			{
				// Mandatory state indicator, read inline with width 2 and cast to
				// RRC_StateIndicator. The cast to the enum has no range check, so a numeric value
				// with no named member is kept as is.
				int varrrc_StateIndicator = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				rrc_StateIndicator = (RRC_StateIndicator) varrrc_StateIndicator;
			}
			// Flags 9 to 11 resume after the mandatory field. A flag index counts optional fields
			// only, not positions in the stream.
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)))
			{
				IeUTRAN_DRX_CycleLengthCoefficient varutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
				varutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
				this.Optionalutran_DRX_CycleLengthCoeff = varutran_DRX_CycleLengthCoeff;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10)))
			{
				IeURA_Identity varura_Identity = new IeURA_Identity();
				varura_Identity.Decode(frame, cursor, context);
				this.Optionalura_Identity = varura_Identity;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11)))
			{
				IeCN_InformationInfo_r6 varcn_InformationInfo = new IeCN_InformationInfo_r6();
				varcn_InformationInfo.Decode(frame, cursor, context);
				this.Optionalcn_InformationInfo = varcn_InformationInfo;
			}
			// Choice index read with width 1, after flag 11's field and before flag 12's, so the
			// branch data sits in the middle of the optional list.
			this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			// Only 0 and 1 are handled. Any other value decodes no branch, leaves both branch
			// properties null and goes straight on to flag 12.
			switch (this._choice_2)
			{
				case 0:
					Tagcomplete vartagcomplete = new Tagcomplete();
					vartagcomplete.Decode(frame, cursor, context);
					this.Optionalcomplete = vartagcomplete;
					break;
				case 1:
					Tagdummy vartagdummy = new Tagdummy();
					vartagdummy.Decode(frame, cursor, context);
					this.Optionaldummy = vartagdummy;
					break;
			}
			// Fields after the choice still use the bitmap read at the start, with indexes 12 to
			// 19.
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12)))
			{
				IeFrequencyInfo varfrequencyInfo = new IeFrequencyInfo();
				varfrequencyInfo.Decode(frame, cursor, context);
				this.OptionalfrequencyInfo = varfrequencyInfo;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13)))
			{
				IeMaxAllowedUL_TX_Power varmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				varmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
				this.OptionalmaxAllowedUL_TX_Power = varmaxAllowedUL_TX_Power;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14)))
			{
				IeUL_DPCH_Info_r6 varul_DPCH_Info = new IeUL_DPCH_Info_r6();
				varul_DPCH_Info.Decode(frame, cursor, context);
				this.Optionalul_DPCH_Info = varul_DPCH_Info;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15)))
			{
				IeUL_EDCH_Information_r6 varul_EDCH_Information = new IeUL_EDCH_Information_r6();
				varul_EDCH_Information.Decode(frame, cursor, context);
				this.Optionalul_EDCH_Information = varul_EDCH_Information;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16)))
			{
				IeDL_HSPDSCH_Information_r6 vardl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r6();
				vardl_HSPDSCH_Information.Decode(frame, cursor, context);
				this.Optionaldl_HSPDSCH_Information = vardl_HSPDSCH_Information;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17)))
			{
				IeDL_CommonInformation_r6 vardl_CommonInformation = new IeDL_CommonInformation_r6();
				vardl_CommonInformation.Decode(frame, cursor, context);
				this.Optionaldl_CommonInformation = vardl_CommonInformation;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18)))
			{
				IeDL_InformationPerRL_List_r6 vardl_InformationPerRL_List = new IeDL_InformationPerRL_List_r6();
				vardl_InformationPerRL_List.Decode(frame, cursor, context);
				this.Optionaldl_InformationPerRL_List = vardl_InformationPerRL_List;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19)))
			{
				int varmbms_PL_ServiceRestrictInfo = 0;
				this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6) varmbms_PL_ServiceRestrictInfo;
			}
		}
		/// <summary>
		/// Branch 0 of the choice: its own 13-flag bitmap, read after the choice index, governs 13
		/// optional fields, and the branch has no mandatory fields.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[global::System.Serializable()]
		public class Tagcomplete
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }
			/// <summary>
			/// Indexes 0 to 12 of BitmapOfOptionalFlagscomplete map to these properties in
			/// declaration order, so adding a field means shifting the later indexes and the count
			/// of 13 together.
			/// </summary>
			public IeSRB_InformationSetupList_r6 Optionalsrb_InformationSetupList { get; internal set; }
			public IeRAB_InformationSetupList_r6 Optionalrab_InformationSetupList { get; internal set; }
			public IeRAB_InformationReconfigList Optionalrab_InformationReconfigList { get; internal set; }
			public IeRB_InformationReconfigList_r6 Optionalrb_InformationReconfigList { get; internal set; }
			public IeRB_InformationAffectedList_r6 Optionalrb_InformationAffectedList { get; internal set; }
			public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
			public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }
			public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }
			public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }
			public IeUL_AddReconfTransChInfoList_r6 Optionalul_AddReconfTransChInfoList { get; internal set; }
			public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }
			public IeDL_DeletedTransChInfoList_r5 Optionaldl_DeletedTransChInfoList { get; internal set; }
			public IeDL_AddReconfTransChInfoList_r5 Optionaldl_AddReconfTransChInfoList { get; internal set; }
			/// <summary>
			/// Reads the bitmap, then each flagged field in index order 0 to 12. With all flags
			/// clear, only the bitmap is consumed.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap varBitmapOfOptionalFlagscomplete = new IeAsn1OptionalBitmap();
				varBitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 13);
				this.BitmapOfOptionalFlagscomplete = varBitmapOfOptionalFlagscomplete;
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0)))
				{
					IeSRB_InformationSetupList_r6 varsrb_InformationSetupList = new IeSRB_InformationSetupList_r6();
					varsrb_InformationSetupList.Decode(frame, cursor, context);
					this.Optionalsrb_InformationSetupList = varsrb_InformationSetupList;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1)))
				{
					IeRAB_InformationSetupList_r6 varrab_InformationSetupList = new IeRAB_InformationSetupList_r6();
					varrab_InformationSetupList.Decode(frame, cursor, context);
					this.Optionalrab_InformationSetupList = varrab_InformationSetupList;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2)))
				{
					IeRAB_InformationReconfigList varrab_InformationReconfigList = new IeRAB_InformationReconfigList();
					varrab_InformationReconfigList.Decode(frame, cursor, context);
					this.Optionalrab_InformationReconfigList = varrab_InformationReconfigList;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3)))
				{
					IeRB_InformationReconfigList_r6 varrb_InformationReconfigList = new IeRB_InformationReconfigList_r6();
					varrb_InformationReconfigList.Decode(frame, cursor, context);
					this.Optionalrb_InformationReconfigList = varrb_InformationReconfigList;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(4)))
				{
					IeRB_InformationAffectedList_r6 varrb_InformationAffectedList = new IeRB_InformationAffectedList_r6();
					varrb_InformationAffectedList.Decode(frame, cursor, context);
					this.Optionalrb_InformationAffectedList = varrb_InformationAffectedList;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(5)))
				{
					IeDL_CounterSynchronisationInfo_r5 vardl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
					vardl_CounterSynchronisationInfo.Decode(frame, cursor, context);
					this.Optionaldl_CounterSynchronisationInfo = vardl_CounterSynchronisationInfo;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(6)))
				{
					// Flag 6 is an inline enum read with width 1.
					int varpdcp_ROHC_TargetMode = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					// The target property is nullable, so an absent value stays null instead of
					// becoming the enum's zero value.
					this.Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode) varpdcp_ROHC_TargetMode;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(7)))
				{
					IeUL_CommonTransChInfo_r4 varul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
					varul_CommonTransChInfo.Decode(frame, cursor, context);
					this.Optionalul_CommonTransChInfo = varul_CommonTransChInfo;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(8)))
				{
					IeUL_DeletedTransChInfoList_r6 varul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList_r6();
					varul_deletedTransChInfoList.Decode(frame, cursor, context);
					this.Optionalul_deletedTransChInfoList = varul_deletedTransChInfoList;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(9)))
				{
					IeUL_AddReconfTransChInfoList_r6 varul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r6();
					varul_AddReconfTransChInfoList.Decode(frame, cursor, context);
					this.Optionalul_AddReconfTransChInfoList = varul_AddReconfTransChInfoList;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(10)))
				{
					IeDL_CommonTransChInfo_r4 vardl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
					vardl_CommonTransChInfo.Decode(frame, cursor, context);
					this.Optionaldl_CommonTransChInfo = vardl_CommonTransChInfo;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(11)))
				{
					IeDL_DeletedTransChInfoList_r5 vardl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList_r5();
					vardl_DeletedTransChInfoList.Decode(frame, cursor, context);
					this.Optionaldl_DeletedTransChInfoList = vardl_DeletedTransChInfoList;
				}
				if ((BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(12)))
				{
					IeDL_AddReconfTransChInfoList_r5 vardl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r5();
					vardl_AddReconfTransChInfoList.Decode(frame, cursor, context);
					this.Optionaldl_AddReconfTransChInfoList = vardl_AddReconfTransChInfoList;
				}
			}
		}
		/// <summary>
		/// Branch 1 of the choice: one optional field placed among four mandatory ones.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[global::System.Serializable()]
		public class Tagdummy
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsdummy { get; internal set; }
			/// <summary>
			/// Unlike Optionalrb_InformationChangedList, these fields have no flag and are always
			/// decoded, so they are non-null after a Decode that completes.
			/// </summary>
			public IeRAB_Info_r6 rab_Info { get; internal set; }
			public DefaultConfigMode defaultConfigMode { get; internal set; }
			public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }
			public IeRB_InformationChangedList_r6 Optionalrb_InformationChangedList { get; internal set; }
			public IePowerOffsetInfoShort powerOffsetInfoShort { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap varBitmapOfOptionalFlagsdummy = new IeAsn1OptionalBitmap();
				// The one-flag bitmap is read before the mandatory fields, even though its only
				// flag gates the fourth field in stream order.
				varBitmapOfOptionalFlagsdummy.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlagsdummy = varBitmapOfOptionalFlagsdummy;
				IeRAB_Info_r6 varrab_Info = new IeRAB_Info_r6();
				varrab_Info.Decode(frame, cursor, context);
				this.rab_Info = varrab_Info;
				{
					// Width 1 read, cast to DefaultConfigMode with no range check.
					int vardefaultConfigMode = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					defaultConfigMode = (DefaultConfigMode) vardefaultConfigMode;
				}
				IeDefaultConfigIdentity_r6 vardefaultConfigIdentity = new IeDefaultConfigIdentity_r6();
				vardefaultConfigIdentity.Decode(frame, cursor, context);
				this.defaultConfigIdentity = vardefaultConfigIdentity;
				// Flag 0 gates only the changed list; powerOffsetInfoShort after it is read either
				// way, so its position in the stream depends on this flag.
				if ((BitmapOfOptionalFlagsdummy.BitFlagIsValidAndEnabled(0)))
				{
					IeRB_InformationChangedList_r6 varrb_InformationChangedList = new IeRB_InformationChangedList_r6();
					varrb_InformationChangedList.Decode(frame, cursor, context);
					this.Optionalrb_InformationChangedList = varrb_InformationChangedList;
				}
				IePowerOffsetInfoShort varpowerOffsetInfoShort = new IePowerOffsetInfoShort();
				varpowerOffsetInfoShort.Decode(frame, cursor, context);
				this.powerOffsetInfoShort = varpowerOffsetInfoShort;
			}
		}
	}
	/// <summary>
	/// Three optional extension fields behind a 3-flag bitmap. With no mandatory fields, all-clear
	/// flags consume only the bitmap.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable()]
	public class IeCellUpdate_va40ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public TagsecurityRevertStatusIndicator OptionalsecurityRevertStatusIndicator { get; internal set; }
		/// <summary>
		/// Both logged-availability fields share IeDummyIE; they differ only by flag index, 1 and
		/// 2, so swapping the blocks below would swap their meaning.
		/// </summary>
		public IeDummyIE OptionalloggedMeasAvailable { get; internal set; }
		public IeDummyIE OptionalloggedANRResultsAvailable { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap varBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			varBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = varBitmapOfOptionalFlags;
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
			{
				TagsecurityRevertStatusIndicator varsecurityRevertStatusIndicator = new TagsecurityRevertStatusIndicator();
				varsecurityRevertStatusIndicator.Decode(frame, cursor, context);
				this.OptionalsecurityRevertStatusIndicator = varsecurityRevertStatusIndicator;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))
			{
				IeDummyIE varloggedMeasAvailable = new IeDummyIE();
				varloggedMeasAvailable.Decode(frame, cursor, context);
				this.OptionalloggedMeasAvailable = varloggedMeasAvailable;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)))
			{
				IeDummyIE varloggedANRResultsAvailable = new IeDummyIE();
				varloggedANRResultsAvailable.Decode(frame, cursor, context);
				this.OptionalloggedANRResultsAvailable = varloggedANRResultsAvailable;
			}
		}
		/// <summary>
		/// Wraps a single value so that flag 0 can leave the reference-typed property null when
		/// absent.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[global::System.Serializable()]
		public class TagsecurityRevertStatusIndicator
		{
			public byte securityRevertStatusIndicator { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Width 1 read, narrowed to byte and stored as the raw number, without mapping to
				// an enum.
				securityRevertStatusIndicator = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}
	}
	/// <summary>
	/// Has no bitmap or fields of its own. Decode delegates entirely to the v970ext type, so both
	/// read the same data layout and the result is reached through containedType.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable()]
	public class IeMeasurementControl_vab0ext_IEs
	{
		public IeMeasurementControl_v970ext_IEs containedType { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeMeasurementControl_v970ext_IEs varcontainedType = new IeMeasurementControl_v970ext_IEs();
			varcontainedType.Decode(frame, cursor, context);
			this.containedType = varcontainedType;
		}
	}
	/// <summary>
	/// Three optional fields behind a 3-flag bitmap, the middle one an inline enum.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable()]
	public class IeRRCConnectionSetup_v4b0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeCapabilityUpdateRequirement_r4_ext OptionalcapabilityUpdateRequirement_r4_ext { get; internal set; }
		/// <summary>
		/// Nullable so it stays null when flag 1 is clear.
		/// </summary>
		public SSDT_UL? Optionaldummy { get; internal set; }
		public IeCellIdentity_PerRL_List Optionalcell_id_PerRL_List { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap varBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			varBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = varBitmapOfOptionalFlags;
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
			{
				IeCapabilityUpdateRequirement_r4_ext varcapabilityUpdateRequirement_r4_ext = new IeCapabilityUpdateRequirement_r4_ext();
				varcapabilityUpdateRequirement_r4_ext.Decode(frame, cursor, context);
				this.OptionalcapabilityUpdateRequirement_r4_ext = varcapabilityUpdateRequirement_r4_ext;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))
			{
				// Width 1 read, cast to SSDT_UL with no range check.
				int vardummy = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.Optionaldummy = (SSDT_UL) vardummy;
			}
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)))
			{
				IeCellIdentity_PerRL_List varcell_id_PerRL_List = new IeCellIdentity_PerRL_List();
				varcell_id_PerRL_List.Decode(frame, cursor, context);
				this.Optionalcell_id_PerRL_List = varcell_id_PerRL_List;
			}
		}
	}
	/// <summary>
	/// A single optional list behind a one-flag bitmap. When flag 0 is clear, Decode reads only the
	/// bitmap and the list stays null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::System.Serializable()]
	public class IeRadioBearerSetup_v590ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDL_TPC_PowerOffsetPerRL_List Optionaldl_TPC_PowerOffsetPerRL_List { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap varBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			varBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = varBitmapOfOptionalFlags;
			if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))
			{
				IeDL_TPC_PowerOffsetPerRL_List vardl_TPC_PowerOffsetPerRL_List = new IeDL_TPC_PowerOffsetPerRL_List();
				vardl_TPC_PowerOffsetPerRL_List.Decode(frame, cursor, context);
				this.Optionaldl_TPC_PowerOffsetPerRL_List = vardl_TPC_PowerOffsetPerRL_List;
			}
		}
	}
}
