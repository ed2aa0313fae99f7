/*
 * Decodes a connection setup structure from a frame by walking one shared cursor through a fixed
 * sequence of fields. A 17-flag presence bitmap comes first. After it, optional elements gated by
 * flags 0 to 16 are interleaved with mandatory fields: the new U-RNTI, a 2-bit state indicator, a
 * DRX cycle coefficient, a 1-bit capability-change value, and a 1-bit choice. The choice selects
 * either the nested Tagcomplete structure, which has its own four-flag bitmap, or
 * Tagpreconfiguration. Tagpreconfiguration in turn chooses between a predefined configuration
 * identity and TagdefaultConfig. Every Decode reads from the same cursor, so the order of steps
 * has to match the stream exactly.
 */
using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionSetup_r7_IEs
    {
        //-------------------------------------------------------------------------------------------
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeActivationTime OptionalactivationTime { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeU_RNTI new_U_RNTI { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeC_RNTI Optionalnew_c_RNTI { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 utran_DRX_CycleLengthCoeff { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeCapabilityUpdateRequirement_r7 OptionalcapabilityUpdateRequirement { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public byte supportForChangeOfUE_Capability { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public byte _choice_2 { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public Tagcomplete Optionalcomplete { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public Tagpreconfiguration Optionalpreconfiguration { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeUL_EDCH_Information_r7 Optionalul_EDCH_Information { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeDL_HSPDSCH_Information_r7 Optionaldl_HSPDSCH_Information { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeDL_CommonInformation_r7 Optionaldl_CommonInformation { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeDL_InformationPerRL_List_r7 Optionaldl_InformationPerRL_List { get; internal set; }

        //-------------------------------------------------------------------------------------------

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The bitmap is numbered over the optional members only, which is why flag 5 is the
            // capability update requirement even though several mandatory fields come before it.
            // For example, with only flags 1 and 6 set, Decode reads: the bitmap, U-RNTI, C-RNTI,
            // state indicator, DRX coefficient, the capability-change bit, the choice bit and its
            // branch, then frequency info, and stops there.
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 17);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

            // Activation time comes before the mandatory U-RNTI in the stream, so its flag has to
            // be checked here and not grouped with the later optional members.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeActivationTime _OptionalactivationTime = new IeActivationTime();
                _OptionalactivationTime.Decode(frame, cursor, context);
                OptionalactivationTime = _OptionalactivationTime;
            }
            // The new U-RNTI is mandatory. It is decoded whatever the bitmap says, so new_U_RNTI
            // is set after every completed Decode.
            IeU_RNTI _new_U_RNTI = new IeU_RNTI();
            _new_U_RNTI.Decode(frame, cursor, context);
            new_U_RNTI = _new_U_RNTI;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeC_RNTI _Optionalnew_c_RNTI = new IeC_RNTI();
                _Optionalnew_c_RNTI.Decode(frame, cursor, context);
                Optionalnew_c_RNTI = _Optionalnew_c_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeH_RNTI _Optionalnew_H_RNTI = new IeH_RNTI();
                _Optionalnew_H_RNTI.Decode(frame, cursor, context);
                Optionalnew_H_RNTI = _Optionalnew_H_RNTI;
            }
            // The primary and secondary E-RNTIs are the same type but have separate flags, 3 and
            // 4. Each reads its own bits only when its own flag is set.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeE_RNTI _OptionalnewPrimary_E_RNTI = new IeE_RNTI();
                _OptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = _OptionalnewPrimary_E_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeE_RNTI _OptionalnewSecondary_E_RNTI = new IeE_RNTI();
                _OptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = _OptionalnewSecondary_E_RNTI;
            }
            // A 2-bit field gives values 0 to 3, and these are cast straight to the enum. C# keeps
            // the numeric value even when the enum has no named member for it, so callers
            // comparing against named values should be aware of this.
            int iValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            rrc_StateIndicator = (RRC_StateIndicator)iValue;

            // The DRX cycle coefficient is mandatory and sits between the state indicator and the
            // optional capability requirement, which is why flag 5 is tested only after it.
            IeUTRAN_DRX_CycleLengthCoefficient_r7 _utran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
            _utran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
            utran_DRX_CycleLengthCoeff = _utran_DRX_CycleLengthCoeff;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeCapabilityUpdateRequirement_r7 _OptionalcapabilityUpdateRequirement = new IeCapabilityUpdateRequirement_r7();
                _OptionalcapabilityUpdateRequirement.Decode(frame, cursor, context);
                OptionalcapabilityUpdateRequirement = _OptionalcapabilityUpdateRequirement;
            }
            // A 1-bit field stored as a byte holding 0 or 1. It is mandatory and is read right
            // before the choice bit, so these two reads must stay in this order.
            supportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // A 1-bit choice: 0 decodes the complete configuration and 1 decodes the
            // preconfiguration. Both possible values have a case, so exactly one of
            // Optionalcomplete and Optionalpreconfiguration is set and the other stays null.
            // _choice_2 records which one.
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                {
                    Tagcomplete _Optionalcomplete = new Tagcomplete();
                    _Optionalcomplete.Decode(frame, cursor, context);
                    Optionalcomplete = _Optionalcomplete;
                    break;
                }
                case 1:
                {
                    Tagpreconfiguration _Optionalpreconfiguration = new Tagpreconfiguration();
                    _Optionalpreconfiguration.Decode(frame, cursor, context);
                    Optionalpreconfiguration = _Optionalpreconfiguration;
                    break;
                }
            }
            // Flags 6 to 16 cover the optional members that follow the choice. Each block reads
            // only when its flag is set and in ascending index order, matching their order in the
            // stream.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeFrequencyInfo _OptionalfrequencyInfo = new IeFrequencyInfo();
                _OptionalfrequencyInfo.Decode(frame, cursor, context);
                OptionalfrequencyInfo = _OptionalfrequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeMulti_frequencyInfo_LCR_r7 _Optionalmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                _Optionalmulti_frequencyInfo.Decode(frame, cursor, context);
                Optionalmulti_frequencyInfo = _Optionalmulti_frequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeDTX_DRX_TimingInfo_r7 _Optionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                _Optionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
                Optionaldtx_drx_TimingInfo = _Optionaldtx_drx_TimingInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeDTX_DRX_Info_r7 _Optionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
                _Optionaldtx_drx_Info.Decode(frame, cursor, context);
                Optionaldtx_drx_Info = _Optionaldtx_drx_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeHS_SCCH_LessInfo_r7 _Optionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                _Optionalhs_scch_LessInfo.Decode(frame, cursor, context);
                Optionalhs_scch_LessInfo = _Optionalhs_scch_LessInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeMaxAllowedUL_TX_Power _OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                _OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = _OptionalmaxAllowedUL_TX_Power;
            }
            // The uplink DPCH, E-DCH and downlink HS-PDSCH elements each decode their own nested
            // structure. The cursor only advances by whatever each one consumes.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeUL_DPCH_Info_r7 _Optionalul_DPCH_Info = new IeUL_DPCH_Info_r7();
                _Optionalul_DPCH_Info.Decode(frame, cursor, context);
                Optionalul_DPCH_Info = _Optionalul_DPCH_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeUL_EDCH_Information_r7 _Optionalul_EDCH_Information = new IeUL_EDCH_Information_r7();
                _Optionalul_EDCH_Information.Decode(frame, cursor, context);
                Optionalul_EDCH_Information = _Optionalul_EDCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                IeDL_HSPDSCH_Information_r7 _Optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r7();
                _Optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
                Optionaldl_HSPDSCH_Information = _Optionaldl_HSPDSCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeDL_CommonInformation_r7 _Optionaldl_CommonInformation = new IeDL_CommonInformation_r7();
                _Optionaldl_CommonInformation.Decode(frame, cursor, context);
                Optionaldl_CommonInformation = _Optionaldl_CommonInformation;
            }
            // The last optional member. When flag 16 is clear, Decode returns with the cursor just
            // past the last member that was present.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDL_InformationPerRL_List_r7 _Optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r7();
                _Optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                Optionaldl_InformationPerRL_List = _Optionaldl_InformationPerRL_List;
            }
        }

        //-------------------------------------------------------------------------------------------
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagcomplete
        {
            //-------------------------------------------------------------------------------------------
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }

            //-------------------------------------------------------------------------------------------
            public IeSRB_InformationSetupList2_r7 srb_InformationSetupList { get; internal set; }

            //-------------------------------------------------------------------------------------------
            public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

            //-------------------------------------------------------------------------------------------
            public IeUL_AddReconfTransChInfoList_r7 Optionalul_AddReconfTransChInfoList { get; internal set; }

            //-------------------------------------------------------------------------------------------
            public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

            //-------------------------------------------------------------------------------------------
            public IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoList { get; internal set; }

            //-------------------------------------------------------------------------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Tagcomplete reads its own four-flag bitmap at its start, separate from the outer
                // 17-flag one. Its flags 0 to 3 gate only the four transport-channel members
                // below, and the outer flags have no effect here.
                IeAsn1OptionalBitmap _BitmapOfOptionalFlagscomplete = new IeAsn1OptionalBitmap();
                _BitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlagscomplete = _BitmapOfOptionalFlagscomplete;

                // The SRB setup list is mandatory inside this branch. It is read between the inner
                // bitmap and the optional members, so it is set whenever this branch is decoded.
                IeSRB_InformationSetupList2_r7 _srb_InformationSetupList = new IeSRB_InformationSetupList2_r7();
                _srb_InformationSetupList.Decode(frame, cursor, context);
                srb_InformationSetupList = _srb_InformationSetupList;

                // The uplink common, uplink add/reconfigure, downlink common and downlink
                // add/reconfigure members use inner flags 0, 1, 2 and 3 in that order. Each stays
                // null when its flag is clear.
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
                {
                    IeUL_CommonTransChInfo_r4 _Optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                    _Optionalul_CommonTransChInfo.Decode(frame, cursor, context);
                    Optionalul_CommonTransChInfo = _Optionalul_CommonTransChInfo;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
                {
                    IeUL_AddReconfTransChInfoList_r7 _Optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r7();
                    _Optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                    Optionalul_AddReconfTransChInfoList = _Optionalul_AddReconfTransChInfoList;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
                {
                    IeDL_CommonTransChInfo_r4 _Optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                    _Optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
                    Optionaldl_CommonTransChInfo = _Optionaldl_CommonTransChInfo;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
                {
                    IeDL_AddReconfTransChInfoList_r7 _Optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r7();
                    _Optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                    Optionaldl_AddReconfTransChInfoList = _Optionaldl_AddReconfTransChInfoList;
                }
            }
        }

        //-------------------------------------------------------------------------------------------
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagpreconfiguration
        {
            //-------------------------------------------------------------------------------------------
            public byte _choice_4 { get; internal set; }

            //-------------------------------------------------------------------------------------------
            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }

            //-------------------------------------------------------------------------------------------
            public TagdefaultConfig OptionaldefaultConfig { get; internal set; }

            //-------------------------------------------------------------------------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The preconfiguration branch has no bitmap. A single bit chooses between a
                // predefined configuration identity (0) and a default configuration (1), so
                // exactly one of the two properties is set.
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:
                    {
                        IePredefinedConfigIdentity _OptionalpredefinedConfigIdentity = new IePredefinedConfigIdentity();
                        _OptionalpredefinedConfigIdentity.Decode(frame, cursor, context);
                        OptionalpredefinedConfigIdentity = _OptionalpredefinedConfigIdentity;
                        break;
                    }
                    case 1:
                    {
                        TagdefaultConfig _OptionaldefaultConfig = new TagdefaultConfig();
                        // TagdefaultConfig is decoded in place from the same cursor. Its mode bit
                        // and identity are read right after the choice bit.
                        _OptionaldefaultConfig.Decode(frame, cursor, context);
                        OptionaldefaultConfig = _OptionaldefaultConfig;
                        break;
                    }
                }
            }

            //-------------------------------------------------------------------------------------------
            [global::System.Serializable()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultConfig
            {
                //-------------------------------------------------------------------------------------------
                public DefaultConfigMode defaultConfigMode { get; internal set; }

                //-------------------------------------------------------------------------------------------
                public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }

                //-------------------------------------------------------------------------------------------

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // The mode is a 1-bit value, 0 or 1, cast to DefaultConfigMode. It is read
                    // before the identity element because that is the order in the stream, and
                    // swapping the two reads would misalign the identity.
                    int iValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    defaultConfigMode = (DefaultConfigMode)iValue;
                    // The identity element is mandatory within the default configuration, so
                    // defaultConfigIdentity is always set when this Decode completes.
                    IeDefaultConfigIdentity_r6 _defaultConfigIdentity = new IeDefaultConfigIdentity_r6();
                    _defaultConfigIdentity.Decode(frame, cursor, context);
                    defaultConfigIdentity = _defaultConfigIdentity;
                }
            }
        }
    }
}
