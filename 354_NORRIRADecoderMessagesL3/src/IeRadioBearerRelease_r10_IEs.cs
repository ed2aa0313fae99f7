/*
 * Decodes a large block of optional and mandatory elements from a frame into one object's
 * properties. Decode first reads a presence bitmap of 47 flags. It then walks flag indices 0 to 46
 * in order, decoding an element only when its flag tests true. Two mandatory fields are read at
 * fixed points with no flag test: a state indicator after flag 8 and a release list after flag 15.
 * Every step reads from the same frame, cursor and context, so the order of the steps is the order
 * of the fields in the data. Results are kept only in the properties, whose setters are internal.
 */
using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Holds one decoded block. A property whose flag was off is never assigned. On a new instance
    /// it is null, and on a reused instance it keeps the value from an earlier Decode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeRadioBearerRelease_r10_IEs 
    {
        // Ie Type Asn1OptionalBitmap BitmapOfOptionalFlags
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        // Ie Type IntegrityProtectionModeInfo_r7 optional
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo
        {
            get;
            internal set;
        }

        // Ie Type CipheringModeInfo_r7 optional
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo
        {
            get;
            internal set;
        }

        // Ie Type ActivationTime optional
        public IeActivationTime OptionalactivationTime
        {
            get;
            internal set;
        }

        // Ie Type U_RNTI optional
        public IeU_RNTI Optionalnew_U_RNTI
        {
            get;
            internal set;
        }

        // Ie Type C_RNTI optional
        public IeC_RNTI Optionalnew_C_RNTI
        {
            get;
            internal set;
        }

        // Ie Type DSCH_RNTI optional
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI
        {
            get;
            internal set;
        }

        // Ie Type H_RNTI optional
        public IeH_RNTI Optionalnew_H_RNTI
        {
            get;
            internal set;
        }

        // Ie Type E_RNTI optional
        public IeE_RNTI OptionalnewPrimary_E_RNTI
        {
            get;
            internal set;
        }

        // Ie Type E_RNTI optional
        public IeE_RNTI OptionalnewSecondary_E_RNTI
        {
            get;
            internal set;
        }

        // Ie Type RRC_StateIndicator rrc_StateIndicator
        public RRC_StateIndicator rrc_StateIndicator
        {
            // Unlike the optional enum properties, this one is not nullable. Decode assigns it on
            // every call from a width-2 read, so it always holds whatever integer was read.
            get;
            internal set;
        }

        // enum Ie High_MobilityDetected optional
        public High_MobilityDetected? OptionalueMobilityStateIndicator
        {
            // Nullable, so it stays null when flag 9 does not test true.
            get;
            internal set;
        }

        // Ie Type UTRAN_DRX_CycleLengthCoefficient_r7 optional
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff
        {
            get;
            internal set;
        }

        // Ie Type CN_InformationInfo_r6 optional
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo
        {
            get;
            internal set;
        }

        // enum Ie CN_DomainIdentity optional
        public CN_DomainIdentity? OptionalsignallingConnectionRelIndication
        {
            get;
            internal set;
        }

        // Ie Type URA_Identity optional
        public IeURA_Identity Optionalura_Identity
        {
            get;
            internal set;
        }

        // Ie Type ENUMERATED optional
        public byte? OptionalsupportForChangeOfUE_Capability
        {
            // Kept as a raw byte rather than an enum. It is assigned only when flag 14 tests true,
            // from a width-1 read.
            get;
            internal set;
        }

        // Ie Type RAB_InformationReconfigList_r8 optional
        public IeRAB_InformationReconfigList_r8 Optionalrab_InformationReconfigList
        {
            get;
            internal set;
        }

        // Ie Type RB_InformationReleaseList rb_InformationReleaseList
        public IeRB_InformationReleaseList rb_InformationReleaseList
        {
            // Mandatory list, decoded on every call between flags 15 and 16. It is set after a
            // normal return of Decode.
            get;
            internal set;
        }

        // Ie Type RB_InformationReconfigList_r8 optional
        public IeRB_InformationReconfigList_r8 Optionalrb_InformationReconfigList
        {
            get;
            internal set;
        }

        // Ie Type RB_InformationAffectedList_r8 optional
        public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList
        {
            get;
            internal set;
        }

        // Ie Type DL_CounterSynchronisationInfo_r5 optional
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo
        {
            get;
            internal set;
        }

        // Ie Type UL_CommonTransChInfo_r4 optional
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo
        {
            get;
            internal set;
        }

        // Ie Type UL_DeletedTransChInfoList_r6 optional
        public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList
        {
            get;
            internal set;
        }

        // Ie Type UL_AddReconfTransChInfoList_r8 optional
        public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList
        {
            get;
            internal set;
        }

        // Ie Type DL_CommonTransChInfo_r4 optional
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo
        {
            get;
            internal set;
        }

        // Ie Type DL_DeletedTransChInfoList_r7 optional
        public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList
        {
            get;
            internal set;
        }

        // Ie Type DL_AddReconfTransChInfoList_r9 optional
        public IeDL_AddReconfTransChInfoList_r9 Optionaldl_AddReconfTransChInfoList
        {
            get;
            internal set;
        }

        // Ie Type FrequencyInfo optional
        public IeFrequencyInfo OptionalfrequencyInfo
        {
            get;
            internal set;
        }

        // Ie Type Multi_frequencyInfo_LCR_r7 optional
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo
        {
            get;
            internal set;
        }

        // Ie Type DTX_DRX_TimingInfo_r7 optional
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo
        {
            get;
            internal set;
        }

        // Ie Type DTX_DRX_Info_r7 optional
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info
        {
            get;
            internal set;
        }

        // Ie Type HS_SCCH_LessInfo_r7 optional
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo
        {
            get;
            internal set;
        }

        // Ie Type MIMO_Parameters_r9 optional
        public IeMIMO_Parameters_r9 OptionalmimoParameters
        {
            get;
            internal set;
        }

        // Ie Type MaxAllowedUL_TX_Power optional
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
        {
            get;
            internal set;
        }

        // Ie Type UL_DPCH_Info_r7 optional
        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info
        {
            get;
            internal set;
        }

        // Ie Type UL_EDCH_Information_r9 optional
        public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information
        {
            get;
            internal set;
        }

        // Ie Type UL_SecondaryCellInfoFDD optional
        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD
        {
            get;
            internal set;
        }

        // Ie Type UL_MulticarrierEDCHInfo_TDD128 optional
        public IeUL_MulticarrierEDCHInfo_TDD128 Optionalul_MulticarrierEDCHInfo_TDD128
        {
            get;
            internal set;
        }

        // Ie Type DL_HSPDSCH_Information_r9 optional
        public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information
        {
            get;
            internal set;
        }

        // Ie Type DL_CommonInformation_r10 optional
        public IeDL_CommonInformation_r10 Optionaldl_CommonInformation
        {
            get;
            internal set;
        }

        // Ie Type DL_InformationPerRL_List_r8 optional
        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List
        {
            get;
            internal set;
        }

        // Ie Type DL_SecondaryCellInfoFDD_r10 optional
        public IeDL_SecondaryCellInfoFDD_r10 Optionaldl_SecondaryCellInfoFDD
        {
            get;
            internal set;
        }

        // Ie Type AdditionalDLSecCellInfoListFDD optional
        public IeAdditionalDLSecCellInfoListFDD OptionaladditionalDLSecCellInfoListFDD
        {
            get;
            internal set;
        }

        // Ie Type ControlChannelDRXInfo_TDD128_r8 optional
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128
        {
            get;
            internal set;
        }

        // Ie Type SPS_Information_TDD128_r8 optional
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128
        {
            get;
            internal set;
        }

        // Ie Type MU_MIMO_Info_TDD128 optional
        public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128
        {
            get;
            internal set;
        }

        // enum Ie MBMS_PL_ServiceRestrictInfo_r6 optional
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo
        {
            get;
            internal set;
        }

        // Ie Type RB_InformationReleaseList optional
        public IeRB_InformationReleaseList Optionalmbms_RB_ListReleasedToChangeTransferMode
        {
            // Same element type as the mandatory release list, but held in a separate property. It
            // is decoded only under flag 45, into its own instance.
            get;
            internal set;
        }

        // Ie Type CellDCHMeasOccasionInfo_TDD128_r9 optional
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128
        {
            get;
            internal set;
        }


        /// <summary>
        /// The presence bitmap is the first thing read, so the cursor must point at this block's
        /// bitmap when Decode is called. The method returns nothing, and callers read the
        /// properties afterwards.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
        {
            IeAsn1OptionalBitmap IettBitmapOfOptionalFlags1 = new IeAsn1OptionalBitmap();
            // 47 is the flag count and must equal the number of indices tested below, 0 through
            // 46. Adding or removing an optional member means changing this count and shifting
            // every later index. Example: with 47 flags, the last optional, the TDD128 measurement
            // occasion info, sits at index 46.
            IettBitmapOfOptionalFlags1.Decode(frame, cursor, context,47);        
            // Stored before any test, because every later check reads the bitmap through this
            // property.
            this.BitmapOfOptionalFlags = IettBitmapOfOptionalFlags1;
            
            // Indices 0 to 2 cover integrity protection, ciphering and activation time. Each
            // present element is decoded by its own type, continuing from the shared cursor.
            // Example: if only flags 0 and 13 are set, Decode reads the integrity info, the state
            // indicator, the URA identity and the release list, in that order, and assigns nothing
            // else.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 IettintegrityProtectionModeInfo2 = new IeIntegrityProtectionModeInfo_r7();
                IettintegrityProtectionModeInfo2.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = IettintegrityProtectionModeInfo2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 IettcipheringModeInfo2 = new IeCipheringModeInfo_r7();
                IettcipheringModeInfo2.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = IettcipheringModeInfo2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime IettactivationTime2 = new IeActivationTime();
                IettactivationTime2.Decode(frame, cursor, context);
                this.OptionalactivationTime = IettactivationTime2;
                
            }
            
            // Indices 3 to 6 give the new U-, C-, DSCH- and H-RNTI. Each is an independent
            // optional, so any subset may appear, always in this order.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeU_RNTI Iettnew_U_RNTI2 = new IeU_RNTI();
                Iettnew_U_RNTI2.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = Iettnew_U_RNTI2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeC_RNTI Iettnew_C_RNTI2 = new IeC_RNTI();
                Iettnew_C_RNTI2.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = Iettnew_C_RNTI2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeDSCH_RNTI Iettnew_DSCH_RNTI2 = new IeDSCH_RNTI();
                Iettnew_DSCH_RNTI2.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = Iettnew_DSCH_RNTI2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeH_RNTI Iettnew_H_RNTI2 = new IeH_RNTI();
                Iettnew_H_RNTI2.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = Iettnew_H_RNTI2;
                
            }
            
            // Indices 7 and 8 both decode IeE_RNTI, into the primary and the secondary property.
            // Creating a new instance for each flag keeps the two results apart.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeE_RNTI IettnewPrimary_E_RNTI2 = new IeE_RNTI();
                IettnewPrimary_E_RNTI2.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = IettnewPrimary_E_RNTI2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI IettnewSecondary_E_RNTI2 = new IeE_RNTI();
                IettnewSecondary_E_RNTI2.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = IettnewSecondary_E_RNTI2;
                
            }
            
            // Mandatory field read between flags 8 and 9 with no flag test. It is read directly
            // from the frame bytes through DataBitConverter with width 2, not through an element
            // type. Moving this read past a later optional would shift every field that follows
            // it.
            int Iettrrc_StateIndicator1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            // A cast from int to an enum does no range check. A read value with no named
            // RRC_StateIndicator member is stored unchanged.
            this.rrc_StateIndicator = (RRC_StateIndicator)Iettrrc_StateIndicator1;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                int OptionalueMobilityStateIndicator2 = 0;
                this.OptionalueMobilityStateIndicator = (High_MobilityDetected?)OptionalueMobilityStateIndicator2;
                
            }
            
            // Indices 10 and 11 are the DRX cycle length coefficient and the CN information. Both
            // are decoded by their element types.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 Iettutran_DRX_CycleLengthCoeff2 = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                Iettutran_DRX_CycleLengthCoeff2.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = Iettutran_DRX_CycleLengthCoeff2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeCN_InformationInfo_r6 Iettcn_InformationInfo2 = new IeCN_InformationInfo_r6();
                Iettcn_InformationInfo2.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = Iettcn_InformationInfo2;
                
            }
            
            // Index 12 is read in place with width 1 and cast to the nullable CN_DomainIdentity,
            // again with no range check. The property stays null when the flag is off.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                int OptionalsignallingConnectionRelIndication2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.OptionalsignallingConnectionRelIndication = (CN_DomainIdentity?)OptionalsignallingConnectionRelIndication2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeURA_Identity Iettura_Identity2 = new IeURA_Identity();
                Iettura_Identity2.Decode(frame, cursor, context);
                this.Optionalura_Identity = Iettura_Identity2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                // Index 14 keeps the width-1 read as a byte. In the default unchecked context, the
                // cast from the unsigned 32-bit result keeps only its low 8 bits.
                this.OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                
            }
            
            // Index 15 is the last optional before the second mandatory field.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeRAB_InformationReconfigList_r8 Iettrab_InformationReconfigList2 = new IeRAB_InformationReconfigList_r8();
                Iettrab_InformationReconfigList2.Decode(frame, cursor, context);
                this.Optionalrab_InformationReconfigList = Iettrab_InformationReconfigList2;
                
            }
            
            // Read with no flag test, between indices 15 and 16. Flag numbering does not count
            // this list, so index 16 belongs to the reconfiguration list that follows it. Removing
            // this call would make every later element start at the wrong position.
            IeRB_InformationReleaseList Iettrb_InformationReleaseList1 = new IeRB_InformationReleaseList();
            Iettrb_InformationReleaseList1.Decode(frame, cursor, context);
            this.rb_InformationReleaseList = Iettrb_InformationReleaseList1;
            
            // Indices 16 to 18 are the RB reconfiguration list, the affected list and the counter
            // synchronisation info.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeRB_InformationReconfigList_r8 IettrbInformationReconfigList2 = new IeRB_InformationReconfigList_r8();
                IettrbInformationReconfigList2.Decode(frame, cursor, context);
                this.Optionalrb_InformationReconfigList = IettrbInformationReconfigList2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeRB_InformationAffectedList_r8 Iettrb_InformationAffectedList2 = new IeRB_InformationAffectedList_r8();
                Iettrb_InformationAffectedList2.Decode(frame, cursor, context);
                this.Optionalrb_InformationAffectedList = Iettrb_InformationAffectedList2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeDL_CounterSynchronisationInfo_r5 Iettdl_CounterSynchronisationInfo2 = new IeDL_CounterSynchronisationInfo_r5();
                Iettdl_CounterSynchronisationInfo2.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = Iettdl_CounterSynchronisationInfo2;
                
            }
            
            // Indices 19 to 21 cover uplink transport channels in a fixed sequence: common info,
            // then the deleted list, then the added or reconfigured list.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeUL_CommonTransChInfo_r4 Iettul_CommonTransChInfo2 = new IeUL_CommonTransChInfo_r4();
                Iettul_CommonTransChInfo2.Decode(frame, cursor, context);
                this.Optionalul_CommonTransChInfo = Iettul_CommonTransChInfo2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeUL_DeletedTransChInfoList_r6 Iettul_DeletedTransChInfoList2 = new IeUL_DeletedTransChInfoList_r6();
                Iettul_DeletedTransChInfoList2.Decode(frame, cursor, context);
                this.Optionalul_deletedTransChInfoList = Iettul_DeletedTransChInfoList2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeUL_AddReconfTransChInfoList_r8 Iettul_AddReconfTransChInfoList2 = new IeUL_AddReconfTransChInfoList_r8();
                Iettul_AddReconfTransChInfoList2.Decode(frame, cursor, context);
                this.Optionalul_AddReconfTransChInfoList = Iettul_AddReconfTransChInfoList2;
                
            }
            
            // Indices 22 to 24 repeat the uplink sequence for the downlink: common info, deleted
            // list, then added or reconfigured list.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeDL_CommonTransChInfo_r4 Iettdl_CommonTransChInfo2 = new IeDL_CommonTransChInfo_r4();
                Iettdl_CommonTransChInfo2.Decode(frame, cursor, context);
                this.Optionaldl_CommonTransChInfo = Iettdl_CommonTransChInfo2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeDL_DeletedTransChInfoList_r7 Iettdl_DeletedTransChInfoList2 = new IeDL_DeletedTransChInfoList_r7();
                Iettdl_DeletedTransChInfoList2.Decode(frame, cursor, context);
                this.Optionaldl_DeletedTransChInfoList = Iettdl_DeletedTransChInfoList2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeDL_AddReconfTransChInfoList_r9 Iettdl_AddReconfTransChInfoList2 = new IeDL_AddReconfTransChInfoList_r9();
                Iettdl_AddReconfTransChInfoList2.Decode(frame, cursor, context);
                this.Optionaldl_AddReconfTransChInfoList = Iettdl_AddReconfTransChInfoList2;
                
            }
            
            // Indices 25 and 26 are the frequency info and the multi-frequency info.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeFrequencyInfo IettfrequencyInfo2 = new IeFrequencyInfo();
                IettfrequencyInfo2.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = IettfrequencyInfo2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeMulti_frequencyInfo_LCR_r7 Iettmulti_frequencyInfo2 = new IeMulti_frequencyInfo_LCR_r7();
                Iettmulti_frequencyInfo2.Decode(frame, cursor, context);
                this.Optionalmulti_frequencyInfo = Iettmulti_frequencyInfo2;
                
            }
            
            // Indices 27 to 31 are DTX/DRX timing, DTX/DRX info, HS-SCCH-less info, MIMO
            // parameters and maximum uplink transmit power. Several local names here carry a dtx
            // prefix, but each value is stored in its own property.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeDTX_DRX_TimingInfo_r7 Iettdtx_drx_TimingInfo2 = new IeDTX_DRX_TimingInfo_r7();
                Iettdtx_drx_TimingInfo2.Decode(frame, cursor, context);
                this.Optionaldtx_drx_TimingInfo = Iettdtx_drx_TimingInfo2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeDTX_DRX_Info_r7 Iettdtx_drx_Info2 = new IeDTX_DRX_Info_r7();
                Iettdtx_drx_Info2.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = Iettdtx_drx_Info2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeHS_SCCH_LessInfo_r7 Iettdtx_hs_scch_LessInfo2 = new IeHS_SCCH_LessInfo_r7();
                Iettdtx_hs_scch_LessInfo2.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = Iettdtx_hs_scch_LessInfo2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                IeMIMO_Parameters_r9 Iettdtx_mimoParameters2 = new IeMIMO_Parameters_r9();
                Iettdtx_mimoParameters2.Decode(frame, cursor, context);
                this.OptionalmimoParameters = Iettdtx_mimoParameters2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeMaxAllowedUL_TX_Power Iettdtx_maxAllowedUL_TX_Power2 = new IeMaxAllowedUL_TX_Power();
                Iettdtx_maxAllowedUL_TX_Power2.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = Iettdtx_maxAllowedUL_TX_Power2;
                
            }
            
            // Indices 32 to 35 are uplink elements: DPCH info, EDCH information, the FDD secondary
            // cell and the TDD128 multicarrier EDCH info.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                IeUL_DPCH_Info_r7 Iettul_DPCH_Info2 = new IeUL_DPCH_Info_r7();
                Iettul_DPCH_Info2.Decode(frame, cursor, context);
                this.Optionalul_DPCH_Info = Iettul_DPCH_Info2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                IeUL_EDCH_Information_r9 Iettul_EDCH_Information2 = new IeUL_EDCH_Information_r9();
                Iettul_EDCH_Information2.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = Iettul_EDCH_Information2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                IeUL_SecondaryCellInfoFDD Iettul_SecondaryCellInfoFDD2 = new IeUL_SecondaryCellInfoFDD();
                Iettul_SecondaryCellInfoFDD2.Decode(frame, cursor, context);
                this.Optionalul_SecondaryCellInfoFDD = Iettul_SecondaryCellInfoFDD2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                IeUL_MulticarrierEDCHInfo_TDD128 Iettul_MulticarrierEDCHInfo_TDD1282 = new IeUL_MulticarrierEDCHInfo_TDD128();
                Iettul_MulticarrierEDCHInfo_TDD1282.Decode(frame, cursor, context);
                this.Optionalul_MulticarrierEDCHInfo_TDD128 = Iettul_MulticarrierEDCHInfo_TDD1282;
                
            }
            
            // Indices 36 to 40 are downlink elements: HSPDSCH information, common information, the
            // per-RL list, the FDD secondary cell and the additional secondary cell list.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
                IeDL_HSPDSCH_Information_r9 Iettdl_HSPDSCH_Information2 = new IeDL_HSPDSCH_Information_r9();
                Iettdl_HSPDSCH_Information2.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = Iettdl_HSPDSCH_Information2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
                IeDL_CommonInformation_r10 IettdlCommonInformation2 = new IeDL_CommonInformation_r10();
                IettdlCommonInformation2.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = IettdlCommonInformation2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
                IeDL_InformationPerRL_List_r8 Iettdl_InformationPerRL_List2 = new IeDL_InformationPerRL_List_r8();
                Iettdl_InformationPerRL_List2.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = Iettdl_InformationPerRL_List2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39))
            {
                IeDL_SecondaryCellInfoFDD_r10 Iettdl_SecondaryCellInfoFDD2 = new IeDL_SecondaryCellInfoFDD_r10();
                Iettdl_SecondaryCellInfoFDD2.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD = Iettdl_SecondaryCellInfoFDD2;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40))
            {
                IeAdditionalDLSecCellInfoListFDD Iettdl_additionalDLSecCellInfoListFDD2 = new IeAdditionalDLSecCellInfoListFDD();
                Iettdl_additionalDLSecCellInfoListFDD2.Decode(frame, cursor, context);
                this.OptionaladditionalDLSecCellInfoListFDD = Iettdl_additionalDLSecCellInfoListFDD2;
                
            }
            
            // Indices 41 to 43 are the TDD128 control channel DRX, SPS and MU-MIMO elements, each
            // decoded by its own type.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41))
            {
                IeControlChannelDRXInfo_TDD128_r8 IettdlControlChannelDRXInfo_TDD1282 = new IeControlChannelDRXInfo_TDD128_r8();
                IettdlControlChannelDRXInfo_TDD1282.Decode(frame, cursor, context);
                this.OptionalcontrolChannelDRXInfo_TDD128 = IettdlControlChannelDRXInfo_TDD1282;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(42))
            {
                IeSPS_Information_TDD128_r8 Iettsps_Information_TDD1282 = new IeSPS_Information_TDD128_r8();
                Iettsps_Information_TDD1282.Decode(frame, cursor, context);
                this.Optionalsps_Information_TDD128 = Iettsps_Information_TDD1282;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(43))
            {
                IeMU_MIMO_Info_TDD128 Iettmu_MIMO_Info_TDD1282 = new IeMU_MIMO_Info_TDD128();
                Iettmu_MIMO_Info_TDD1282.Decode(frame, cursor, context);
                this.Optionalmu_MIMO_Info_TDD128 = Iettmu_MIMO_Info_TDD1282;
                
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(44))
            {
                int Optionalmbms_PL_ServiceRestrictInfo2 = 0;
                this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6?)Optionalmbms_PL_ServiceRestrictInfo2;
                
            }
            
            // Index 45 decodes into a fresh IeRB_InformationReleaseList instance, so the mandatory
            // release list decoded earlier is not overwritten.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(45))
            {
                IeRB_InformationReleaseList Iettmbms_RB_ListReleasedToChangeTransferMode2 = new IeRB_InformationReleaseList();
                Iettmbms_RB_ListReleasedToChangeTransferMode2.Decode(frame, cursor, context);
                this.Optionalmbms_RB_ListReleasedToChangeTransferMode = Iettmbms_RB_ListReleasedToChangeTransferMode2;
                
            }
            
            // Index 46 is the last flag, matching the count 47 passed to the bitmap. Nothing more
            // is read for this block after it.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(46))
            {
                IeCellDCHMeasOccasionInfo_TDD128_r9 IettcellDCHMeasOccasionInfo_TDD1282 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                IettcellDCHMeasOccasionInfo_TDD1282.Decode(frame, cursor, context);
                this.OptionalcellDCHMeasOccasionInfo_TDD128 = IettcellDCHMeasOccasionInfo_TDD1282;
                
            }
            
            
            
        }
        

    }
}
