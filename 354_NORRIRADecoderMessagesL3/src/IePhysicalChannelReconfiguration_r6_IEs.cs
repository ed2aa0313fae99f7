/*
 * Decodes the physical channel reconfiguration element group from a frame into this object's
 * properties. Decode first reads an optional-presence bitmap of 22 flags. It then walks the fields
 * in a fixed order, and each optional field is decoded only when its flag index is enabled. The
 * mandatory rrc_StateIndicator is read between flags 9 and 10 and has no flag of its own. The same
 * frame, cursor and context are passed to every nested Decode, so the order of the blocks is the
 * order in which fields are read.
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
   /// Holds one decoded instance of the group. Its properties have internal setters, so only code
   /// in this assembly, chiefly Decode, fills them. An optional property stays null when its flag
   /// is off.
   /// </summary>
   [Serializable]
 [System. CodeDom. Compiler. GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
 public class IePhysicalChannelReconfiguration_r6_IEs {
   /// <summary>
   /// Presence flags for the 22 optional fields, read first. Flag index n guards the nth optional
   /// property in declaration order, with rrc_StateIndicator skipped.
   /// </summary>
   public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
     get;
     internal set;
   }
   public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo {
     get;
     internal set;
   }
   public IeCipheringModeInfo OptionalcipheringModeInfo {
     get;
     internal set;
   }
   public IeActivationTime OptionalactivationTime {
     get;
     internal set;
   }
   /// <summary>
   /// Nullable, so null means the flag at index 3 was off. When the flag is on, Decode sets it
   /// without reading any data.
   /// </summary>
   public DelayRestrictionFlag? OptionaldelayRestrictionFlag {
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
   /// The only mandatory property, so it is set on every Decode that reaches it, whatever the
   /// bitmap holds.
   /// </summary>
   public RRC_StateIndicator rrc_StateIndicator {
     get;
     internal set;
   }
   public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff {
     get;
     internal set;
   }
   public IeCN_InformationInfo_r6 Optionalcn_InformationInfo {
     get;
     internal set;
   }
   public IeURA_Identity Optionalura_Identity {
     get;
     internal set;
   }
   public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo {
     get;
     internal set;
   }
   public IeFrequencyInfo OptionalfrequencyInfo {
     get;
     internal set;
   }
   public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power {
     get;
     internal set;
   }
   public IeUL_DPCH_Info_r6 Optionalul_DPCH_Info {
     get;
     internal set;
   }
   public IeUL_EDCH_Information_r6 Optionalul_EDCH_Information {
     get;
     internal set;
   }
   public IeDL_HSPDSCH_Information_r6 Optionaldl_HSPDSCH_Information {
     get;
     internal set;
   }
   public IeDL_CommonInformation_r6 Optionaldl_CommonInformation {
     get;
     internal set;
   }
   public IeDL_InformationPerRL_List_r6 Optionaldl_InformationPerRL_List {
     get;
     internal set;
   }
   /// <summary>
   /// Null unless flag 21 is on. Like OptionaldelayRestrictionFlag, it is set without reading from
   /// the frame.
   /// </summary>
   public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo {
     get;
     internal set;
   }
   /// <summary>
   /// Fills this object from frame at cursor. Example: if only flags 0 and 10 are enabled, it
   /// decodes integrity protection info, then rrc_StateIndicator, then the DRX cycle coefficient,
   /// and it leaves every other optional property null.
   /// </summary>
   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
     // The bitmap has to be decoded before any optional field, because every later presence check
     // reads it. The 22 passed to it equals the number of optional fields, flags 0 through 21.
     var tempOfBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
     tempOfBitmapOfOptionalFlags.Decode(frame, cursor, context, 22);
     this.BitmapOfOptionalFlags = tempOfBitmapOfOptionalFlags;
     // Each block decodes into a local and assigns the property only after Decode returns. If a
     // nested Decode throws, the property keeps its previous value.
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
       var tempOfOptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
       tempOfOptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
       this.OptionalintegrityProtectionModeInfo = tempOfOptionalintegrityProtectionModeInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
       var tempOfOptionalcipheringModeInfo = new IeCipheringModeInfo();
       tempOfOptionalcipheringModeInfo.Decode(frame, cursor, context);
       this.OptionalcipheringModeInfo = tempOfOptionalcipheringModeInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
       var tempOfOptionalactivationTime = new IeActivationTime();
       tempOfOptionalactivationTime.Decode(frame, cursor, context);
       this.OptionalactivationTime = tempOfOptionalactivationTime;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
       // No bits are read here. A set flag yields the enum member whose value is 0.
       var tempOfOptionaldelayRestrictionFlag = (DelayRestrictionFlag)0;
       this.OptionaldelayRestrictionFlag = tempOfOptionaldelayRestrictionFlag;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
       var tempOfOptionalnew_U_RNTI = new IeU_RNTI();
       tempOfOptionalnew_U_RNTI.Decode(frame, cursor, context);
       this.Optionalnew_U_RNTI = tempOfOptionalnew_U_RNTI;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
       var tempOfOptionalnew_C_RNTI = new IeC_RNTI();
       tempOfOptionalnew_C_RNTI.Decode(frame, cursor, context);
       this.Optionalnew_C_RNTI = tempOfOptionalnew_C_RNTI;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
       var tempOfOptionalnew_DSCH_RNTI = new IeDSCH_RNTI();
       tempOfOptionalnew_DSCH_RNTI.Decode(frame, cursor, context);
       this.Optionalnew_DSCH_RNTI = tempOfOptionalnew_DSCH_RNTI;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {
       var tempOfOptionalnew_H_RNTI = new IeH_RNTI();
       tempOfOptionalnew_H_RNTI.Decode(frame, cursor, context);
       this.Optionalnew_H_RNTI = tempOfOptionalnew_H_RNTI;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) {
       var tempOfOptionalnewPrimary_E_RNTI = new IeE_RNTI();
       tempOfOptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
       this.OptionalnewPrimary_E_RNTI = tempOfOptionalnewPrimary_E_RNTI;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)) {
       var tempOfOptionalnewSecondary_E_RNTI = new IeE_RNTI();
       tempOfOptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
       this.OptionalnewSecondary_E_RNTI = tempOfOptionalnewSecondary_E_RNTI;
     }
     // Reads with a width argument of 2 and casts the unsigned result to the enum. C# does not
     // range-check that cast, so a number with no named member is still stored.
     var tempOfrrc_StateIndicator = (RRC_StateIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
     this.rrc_StateIndicator = tempOfrrc_StateIndicator;
     // Flag numbering continues at 10 after the mandatory read, because rrc_StateIndicator uses no
     // bitmap index.
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10)) {
       var tempOfOptionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
       tempOfOptionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
       this.Optionalutran_DRX_CycleLengthCoeff = tempOfOptionalutran_DRX_CycleLengthCoeff;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11)) {
       var tempOfOptionalcn_InformationInfo = new IeCN_InformationInfo_r6();
       tempOfOptionalcn_InformationInfo.Decode(frame, cursor, context);
       this.Optionalcn_InformationInfo = tempOfOptionalcn_InformationInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12)) {
       var tempOfOptionalura_Identity = new IeURA_Identity();
       tempOfOptionalura_Identity.Decode(frame, cursor, context);
       this.Optionalura_Identity = tempOfOptionalura_Identity;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13)) {
       var tempOfOptionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
       tempOfOptionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
       this.Optionaldl_CounterSynchronisationInfo = tempOfOptionaldl_CounterSynchronisationInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14)) {
       var tempOfOptionalfrequencyInfo = new IeFrequencyInfo();
       tempOfOptionalfrequencyInfo.Decode(frame, cursor, context);
       this.OptionalfrequencyInfo = tempOfOptionalfrequencyInfo;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15)) {
       var tempOfOptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
       tempOfOptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
       this.OptionalmaxAllowedUL_TX_Power = tempOfOptionalmaxAllowedUL_TX_Power;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16)) {
       var tempOfOptionalul_DPCH_Info = new IeUL_DPCH_Info_r6();
       tempOfOptionalul_DPCH_Info.Decode(frame, cursor, context);
       this.Optionalul_DPCH_Info = tempOfOptionalul_DPCH_Info;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17)) {
       var tempOfOptionalul_EDCH_Information = new IeUL_EDCH_Information_r6();
       tempOfOptionalul_EDCH_Information.Decode(frame, cursor, context);
       this.Optionalul_EDCH_Information = tempOfOptionalul_EDCH_Information;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18)) {
       var tempOfOptionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r6();
       tempOfOptionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
       this.Optionaldl_HSPDSCH_Information = tempOfOptionaldl_HSPDSCH_Information;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19)) {
       var tempOfOptionaldl_CommonInformation = new IeDL_CommonInformation_r6();
       tempOfOptionaldl_CommonInformation.Decode(frame, cursor, context);
       this.Optionaldl_CommonInformation = tempOfOptionaldl_CommonInformation;
     }
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20)) {
       var tempOfOptionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r6();
       tempOfOptionaldl_InformationPerRL_List.Decode(frame, cursor, context);
       this.Optionaldl_InformationPerRL_List = tempOfOptionaldl_InformationPerRL_List;
     }
     // This is the last flag, index 21, which matches the count of 22 given to the bitmap decode.
     if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21)) {
       var tempOfOptionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)0;
       this.Optionalmbms_PL_ServiceRestrictInfo = tempOfOptionalmbms_PL_ServiceRestrictInfo;
     }
   }
 }
}
