/*
 * Decodes the radio bearer release element group from a frame into this object's properties.
 * Decode first reads a presence bitmap of 39 flags and then walks the fields in a fixed order,
 * decoding each optional field only when its flag index is enabled. There are two mandatory fields
 * with no flag: rrc_StateIndicator, read between flags 8 and 9, and rb_InformationReleaseList,
 * read between flags 15 and 16. The same frame, cursor and context are passed to every nested
 * Decode, so the sequence of blocks fixes the order of reads. Some optional fields are read as raw
 * big-endian numbers, and two are set without reading anything.
 */
using System;
using System.Text;
using NORRIRA.Decoder;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
   /// <summary>
   /// Holds one decoded instance. Setters are internal, so Decode fills the properties, and any
   /// optional property whose flag is off stays null.
   /// </summary>
   [Serializable]
 [System. CodeDom. Compiler. GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
 public class IeRadioBearerRelease_r7_IEs {
   /// <summary>
   /// Presence flags for the 39 optional fields, indexed 0 to 38 in declaration order, with the two
   /// mandatory properties skipped.
   /// </summary>
   public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
     get;
     internal set;
   }
   public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo {
     get;
     internal set;
   }
   public IeCipheringModeInfo_r7 OptionalcipheringModeInfo {
     get;
     internal set;
   }
   public IeActivationTime OptionalactivationTime {
     get;
     internal set;
   }
   public IeU_RNTI Optionalnew_U_RNTI {
     get;
     internal set;
   }
   public IeC_RNTI Optionalnew_C_RNTI {
     get;
     internal set;
   }
   public IeDSCH_RNTI Optionalnew_DSCH_RNTI {
     get;
     internal set;
   }
   public IeH_RNTI Optionalnew_H_RNTI {
     get;
     internal set;
   }
   public IeE_RNTI OptionalnewPrimary_E_RNTI {
     get;
     internal set;
   }
   public IeE_RNTI OptionalnewSecondary_E_RNTI {
     get;
     internal set;
   }
   /// <summary>
   /// Mandatory, so it is read on every Decode that gets past the first eight optional blocks.
   /// </summary>
   public RRC_StateIndicator rrc_StateIndicator {
     get;
     internal set;
   }
   /// <summary>
   /// Null when flag 9 is off. When the flag is on, it is assigned the zero-valued member and no
   /// bits are consumed.
   /// </summary>
   public High_MobilityDetected? OptionalueMobilityStateIndicator {
     get;
     internal set;
   }
   public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff {
     get;
     internal set;
   }
   public IeCN_InformationInfo_r6 Optionalcn_InformationInfo {
     get;
     internal set;
   }
   /// <summary>
   /// Null when flag 12 is off. Otherwise it holds a number read directly from the frame and cast
   /// to the enum.
   /// </summary>
   public CN_DomainIdentity? OptionalsignallingConnectionRelIndication {
     get;
     internal set;
   }
   public IeURA_Identity Optionalura_Identity {
     get;
     internal set;
   }
   /// <summary>
   /// Null when flag 14 is off. Otherwise it holds the low byte of a value read with width argument
   /// 1.
   /// </summary>
   public byte? OptionalsupportForChangeOfUE_Capability {
     get;
     internal set;
   }
   public IeRAB_InformationReconfigList Optionalrab_InformationReconfigList {
     get;
     internal set;
   }
   /// <summary>
   /// Mandatory, with no presence flag. It is always decoded after the optional RAB list block at
   /// flag 15.
   /// </summary>
   public IeRB_InformationReleaseList rb_InformationReleaseList {
     get;
     internal set;
   }
   public IeRB_InformationReconfigList_r7 Optionalrb_InformationReconfigList {
     get;
     internal set;
   }
   public IeRB_InformationAffectedList_r7 Optionalrb_InformationAffectedList {
     get;
     internal set;
   }
   public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo {
     get;
     internal set;
   }
   public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo {
     get;
     internal set;
   }
   public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList {
     get;
     internal set;
   }
   public IeUL_AddReconfTransChInfoList_r7 Optionalul_AddReconfTransChInfoList {
     get;
     internal set;
   }
   public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo {
     get;
     internal set;
   }
   public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList {
     get;
     internal set;
   }
   public IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoList {
     get;
     internal set;
   }
   public IeFrequencyInfo OptionalfrequencyInfo {
     get;
     internal set;
   }
   public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo {
     get;
     internal set;
   }
   public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo {
     get;
     internal set;
   }
   public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info {
     get;
     internal set;
   }
   public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo {
     get;
     internal set;
   }
   public IeMIMO_Parameters_r7 OptionalmimoParameters {
     get;
     internal set;
   }
   public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power {
     get;
     internal set;
   }
   public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info {
     get;
     internal set;
   }
   public IeUL_EDCH_Information_r7 Optionalul_EDCH_Information {
     get;
     internal set;
   }
   public IeDL_HSPDSCH_Information_r7 Optionaldl_HSPDSCH_Information {
     get;
     internal set;
   }
   public IeDL_CommonInformation_r7 Optionaldl_CommonInformation {
     get;
     internal set;
   }
   public IeDL_InformationPerRL_List_r7 Optionaldl_InformationPerRL_List {
     get;
     internal set;
   }
   public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo {
     get;
     internal set;
   }
   /// <summary>
   /// Uses the same type as rb_InformationReleaseList but is optional, guarded by the final flag
   /// 38.
   /// </summary>
   public IeRB_InformationReleaseList Optionalmbms_RB_ListReleasedToChangeTransferMode {
     get;
     internal set;
   }
   /// <summary>
   /// Fills this object from frame at cursor. Example: with only flags 15 and 16 enabled, it reads
   /// rrc_StateIndicator, then the RAB reconfig list, then the mandatory release list, then the RB
   /// reconfig list. All other optional properties stay null.
   /// </summary>
   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     var tempOfBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
     // Must come first because every later presence check reads this bitmap. The count 39 equals
     // the number of optional fields, flags 0 through 38; it must stay in step with the highest
     // index that is checked.
     tempOfBitmapOfOptionalFlags.Decode(frame, cursor, context, 39);
     this.BitmapOfOptionalFlags = tempOfBitmapOfOptionalFlags;
     // Each block decodes into a local before assigning, so a nested Decode that throws leaves the
     // property at its prior value.
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
       var tempOfOptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
       tempOfOptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
       this.OptionalintegrityProtectionModeInfo = tempOfOptionalintegrityProtectionModeInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
       var tempOfOptionalcipheringModeInfo = new IeCipheringModeInfo_r7();
       tempOfOptionalcipheringModeInfo.Decode(frame, cursor, context);
       this.OptionalcipheringModeInfo = tempOfOptionalcipheringModeInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
       var tempOfOptionalactivationTime = new IeActivationTime();
       tempOfOptionalactivationTime.Decode(frame, cursor, context);
       this.OptionalactivationTime = tempOfOptionalactivationTime;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
       var tempOfOptionalnew_U_RNTI = new IeU_RNTI();
       tempOfOptionalnew_U_RNTI.Decode(frame, cursor, context);
       this.Optionalnew_U_RNTI = tempOfOptionalnew_U_RNTI;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
       var tempOfOptionalnew_C_RNTI = new IeC_RNTI();
       tempOfOptionalnew_C_RNTI.Decode(frame, cursor, context);
       this.Optionalnew_C_RNTI = tempOfOptionalnew_C_RNTI;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
       var tempOfOptionalnew_DSCH_RNTI = new IeDSCH_RNTI();
       tempOfOptionalnew_DSCH_RNTI.Decode(frame, cursor, context);
       this.Optionalnew_DSCH_RNTI = tempOfOptionalnew_DSCH_RNTI;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
       var tempOfOptionalnew_H_RNTI = new IeH_RNTI();
       tempOfOptionalnew_H_RNTI.Decode(frame, cursor, context);
       this.Optionalnew_H_RNTI = tempOfOptionalnew_H_RNTI;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {
       var tempOfOptionalnewPrimary_E_RNTI = new IeE_RNTI();
       tempOfOptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
       this.OptionalnewPrimary_E_RNTI = tempOfOptionalnewPrimary_E_RNTI;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) {
       var tempOfOptionalnewSecondary_E_RNTI = new IeE_RNTI();
       tempOfOptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
       this.OptionalnewSecondary_E_RNTI = tempOfOptionalnewSecondary_E_RNTI;
     }
     // Mandatory and read unconditionally with width argument 2. The unsigned result is cast to
     // the enum without a range check, so undefined numbers are stored as they are.
     var tempOfrrc_StateIndicator = (RRC_StateIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
     this.rrc_StateIndicator = tempOfrrc_StateIndicator;
     // Numbering resumes at 9 because the mandatory read above takes no flag index.
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)) {
       // Nothing is read from the frame here. A set flag simply produces the enum member with
       // value 0.
       var tempOfOptionalueMobilityStateIndicator = (High_MobilityDetected)0;
       this.OptionalueMobilityStateIndicator = tempOfOptionalueMobilityStateIndicator;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10)) {
       var tempOfOptionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
       tempOfOptionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
       this.Optionalutran_DRX_CycleLengthCoeff = tempOfOptionalutran_DRX_CycleLengthCoeff;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11)) {
       var tempOfOptionalcn_InformationInfo = new IeCN_InformationInfo_r6();
       tempOfOptionalcn_InformationInfo.Decode(frame, cursor, context);
       this.Optionalcn_InformationInfo = tempOfOptionalcn_InformationInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12)) {
       // Reads with width argument 1 and casts straight to CN_DomainIdentity. An integer-to-enum
       // cast in C# accepts any value, named or not.
       var tempOfOptionalsignallingConnectionRelIndication = (CN_DomainIdentity)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
       this.OptionalsignallingConnectionRelIndication = tempOfOptionalsignallingConnectionRelIndication;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13)) {
       var tempOfOptionalura_Identity = new IeURA_Identity();
       tempOfOptionalura_Identity.Decode(frame, cursor, context);
       this.Optionalura_Identity = tempOfOptionalura_Identity;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14)) {
       // The cast to byte keeps only the low 8 bits of the unsigned value that was read. The
       // property is assigned directly, with no local.
       this.OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15)) {
       var tempOfOptionalrab_InformationReconfigList = new IeRAB_InformationReconfigList();
       tempOfOptionalrab_InformationReconfigList.Decode(frame, cursor, context);
       this.Optionalrab_InformationReconfigList = tempOfOptionalrab_InformationReconfigList;
     }
     // Always decoded, even when every optional flag is off. It sits between flags 15 and 16, so
     // moving it would shift what the later blocks read.
     var temprb_InformationReleaseList = new IeRB_InformationReleaseList();
     temprb_InformationReleaseList.Decode(frame, cursor, context);
     this.rb_InformationReleaseList = temprb_InformationReleaseList;
     // The index stays at 16 here because the mandatory list above does not consume a flag.
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16)) {
       var tempOfOptionalrb_InformationReconfigList = new IeRB_InformationReconfigList_r7();
       tempOfOptionalrb_InformationReconfigList.Decode(frame, cursor, context);
       this.Optionalrb_InformationReconfigList = tempOfOptionalrb_InformationReconfigList;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17)) {
       var tempOfOptionalrb_InformationAffectedList = new IeRB_InformationAffectedList_r7();
       tempOfOptionalrb_InformationAffectedList.Decode(frame, cursor, context);
       this.Optionalrb_InformationAffectedList = tempOfOptionalrb_InformationAffectedList;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18)) {
       var tempOfOptionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
       tempOfOptionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
       this.Optionaldl_CounterSynchronisationInfo = tempOfOptionaldl_CounterSynchronisationInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19)) {
       var tempOfOptionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
       tempOfOptionalul_CommonTransChInfo.Decode(frame, cursor, context);
       this.Optionalul_CommonTransChInfo = tempOfOptionalul_CommonTransChInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20)) {
       var tempOfOptionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList_r6();
       tempOfOptionalul_deletedTransChInfoList.Decode(frame, cursor, context);
       this.Optionalul_deletedTransChInfoList = tempOfOptionalul_deletedTransChInfoList;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21)) {
       var tempOfOptionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r7();
       tempOfOptionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
       this.Optionalul_AddReconfTransChInfoList = tempOfOptionalul_AddReconfTransChInfoList;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22)) {
       var tempOfOptionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
       tempOfOptionaldl_CommonTransChInfo.Decode(frame, cursor, context);
       this.Optionaldl_CommonTransChInfo = tempOfOptionaldl_CommonTransChInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23)) {
       var tempOfOptionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList_r7();
       tempOfOptionaldl_DeletedTransChInfoList.Decode(frame, cursor, context);
       this.Optionaldl_DeletedTransChInfoList = tempOfOptionaldl_DeletedTransChInfoList;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24)) {
       var tempOfOptionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r7();
       tempOfOptionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
       this.Optionaldl_AddReconfTransChInfoList = tempOfOptionaldl_AddReconfTransChInfoList;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25)) {
       var tempOfOptionalfrequencyInfo = new IeFrequencyInfo();
       tempOfOptionalfrequencyInfo.Decode(frame, cursor, context);
       this.OptionalfrequencyInfo = tempOfOptionalfrequencyInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26)) {
       var tempOfOptionalmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
       tempOfOptionalmulti_frequencyInfo.Decode(frame, cursor, context);
       this.Optionalmulti_frequencyInfo = tempOfOptionalmulti_frequencyInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27)) {
       var tempOfOptionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
       tempOfOptionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
       this.Optionaldtx_drx_TimingInfo = tempOfOptionaldtx_drx_TimingInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28)) {
       var tempOfOptionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
       tempOfOptionaldtx_drx_Info.Decode(frame, cursor, context);
       this.Optionaldtx_drx_Info = tempOfOptionaldtx_drx_Info;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29)) {
       var tempOfOptionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
       tempOfOptionalhs_scch_LessInfo.Decode(frame, cursor, context);
       this.Optionalhs_scch_LessInfo = tempOfOptionalhs_scch_LessInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30)) {
       var tempOfOptionalmimoParameters = new IeMIMO_Parameters_r7();
       tempOfOptionalmimoParameters.Decode(frame, cursor, context);
       this.OptionalmimoParameters = tempOfOptionalmimoParameters;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31)) {
       var tempOfOptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
       tempOfOptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
       this.OptionalmaxAllowedUL_TX_Power = tempOfOptionalmaxAllowedUL_TX_Power;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32)) {
       var tempOfOptionalul_DPCH_Info = new IeUL_DPCH_Info_r7();
       tempOfOptionalul_DPCH_Info.Decode(frame, cursor, context);
       this.Optionalul_DPCH_Info = tempOfOptionalul_DPCH_Info;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33)) {
       var tempOfOptionalul_EDCH_Information = new IeUL_EDCH_Information_r7();
       tempOfOptionalul_EDCH_Information.Decode(frame, cursor, context);
       this.Optionalul_EDCH_Information = tempOfOptionalul_EDCH_Information;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34)) {
       var tempOfOptionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r7();
       tempOfOptionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
       this.Optionaldl_HSPDSCH_Information = tempOfOptionaldl_HSPDSCH_Information;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35)) {
       var tempOfOptionaldl_CommonInformation = new IeDL_CommonInformation_r7();
       tempOfOptionaldl_CommonInformation.Decode(frame, cursor, context);
       this.Optionaldl_CommonInformation = tempOfOptionaldl_CommonInformation;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36)) {
       var tempOfOptionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r7();
       tempOfOptionaldl_InformationPerRL_List.Decode(frame, cursor, context);
       this.Optionaldl_InformationPerRL_List = tempOfOptionaldl_InformationPerRL_List;
     }
     // Set without reading any data, the same way as the mobility indicator at flag 9.
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37)) {
       var tempOfOptionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)0;
       this.Optionalmbms_PL_ServiceRestrictInfo = tempOfOptionalmbms_PL_ServiceRestrictInfo;
     }
     // This is the highest index, 38, which matches the count of 39 passed to the bitmap decode.
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38)) {
       var tempOfOptionalmbms_RB_ListReleasedToChangeTransferMode = new IeRB_InformationReleaseList();
       tempOfOptionalmbms_RB_ListReleasedToChangeTransferMode.Decode(frame, cursor, context);
       this.Optionalmbms_RB_ListReleasedToChangeTransferMode = tempOfOptionalmbms_RB_ListReleasedToChangeTransferMode;
     }
   }
 }
}
