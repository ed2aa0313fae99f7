using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <!--
    /// <ConnectionEstablishmentFailureReport-r11> ::= SEQUENCE
    /// -->
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeConnectionEstablishmentFailureReport_r11
    {
        /// <!--
        /// <timeSinceFailure> ::= INTEGER (0..262143)
        /// -->
        /// <!--
        /// Table 10.3.13.3-1
        /// -->
        public uint timeSinceFailure
        {
            get;
            internal set;
        }

        /// <!--
        /// <_choice_2_field_selector> ::= INTEGER(0..1)
        /// -->
        /// <!--
        /// Actual selected choice value of the union.
        /// -->
        public byte _choice_2
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionalfdd-loggedConnectionEstablishmentFailureInfo> ::= IeLoggedConnectionEstablishmentFailureInfo-FDD-r11
        /// -->
        /// <!--
        /// Specified by choice value.
        /// -->
        public IeLoggedConnectionEstablishmentFailureInfo_FDD_r11 OptionalfddloggedConnectionEstablishmentFailureInfo
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionaltdd-loggedConnectionEstablishmentFailureInfo> ::= IeLoggedConnectionEstablishmentFailureInfo-TDD128-r11
        /// -->
        /// <!--
        /// Specified by choice value.
        /// -->
        public IeLoggedConnectionEstablishmentFailureInfo_TDD128_r11 OptionaltddloggedConnectionEstablishmentFailureInfo
        {
            get;
            internal set;
        }

        /// <!--
        /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
        /// -->
        /// <summary>
        /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
        /// </summary>
        /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
        /// <param name="cursor">Index to the bit offset to be decoded.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // ConnectionEstablishmentFailureReport_r11.timeSinceFailure :
            this.timeSinceFailure = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 18);
            // ConnectionEstablishmentFailureReport_r11._choice_2 :
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    {
                        IeLoggedConnectionEstablishmentFailureInfo_FDD_r11 tmpOptionalfddloggedConnectionEstablishmentFailureInfo = new IeLoggedConnectionEstablishmentFailureInfo_FDD_r11();
                        tmpOptionalfddloggedConnectionEstablishmentFailureInfo.Decode(frame, cursor, context);
                        OptionalfddloggedConnectionEstablishmentFailureInfo = tmpOptionalfddloggedConnectionEstablishmentFailureInfo;
                    }
                    break;
                case 1:
                    {
                        IeLoggedConnectionEstablishmentFailureInfo_TDD128_r11 tmpOptionaltddloggedConnectionEstablishmentFailureInfo = new IeLoggedConnectionEstablishmentFailureInfo_TDD128_r11();
                        tmpOptionaltddloggedConnectionEstablishmentFailureInfo.Decode(frame, cursor, context);
                        OptionaltddloggedConnectionEstablishmentFailureInfo = tmpOptionaltddloggedConnectionEstablishmentFailureInfo;
                    }
                    break;
            }
        }
    }

    /// <!--
    /// <DL-InformationPerRL-List-r5bis> ::= SEQUENCE
    /// -->
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_InformationPerRL_List_r5bis
    {
        private ReadOnlyCollection<IeDL_InformationPerRL_r5bis> m__sequence_1;

        /// <!--
        /// <_sequence_1_size> ::= INTEGER(1..8)
        /// -->
        /// <!--
        /// Table 10.3.6.19-3
        /// -->
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        /// <!--
        /// <_sequence_1_list> ::= IeDL-InformationPerRL-r5bis
        /// -->
        /// <!--
        /// Table 10.3.6.19-3
        /// -->
        /// <!--
        /// This method uses internal member for lazy initialization.
        /// -->
        public ReadOnlyCollection<IeDL_InformationPerRL_r5bis> _sequence_1
        {
            get
            {
                // Inilialization.
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL_r5bis>(new List<IeDL_InformationPerRL_r5bis>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <!--
        /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
        /// -->
        /// <summary>
        /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
        /// </summary>
        /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
        /// <param name="cursor">Index to the bit offset to be decoded.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // DL-InformationPerRL-List-r5bis._sequence_1:
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeDL_InformationPerRL_r5bis> lSequence_1_list = new List<IeDL_InformationPerRL_r5bis>((int)(this._sequence_1_size > 8 ? 8 : this._sequence_1_size));
            for (int i0 = 0; (i0 < 8) && (i0 < this._sequence_1_size); i0++)
            {
                IeDL_InformationPerRL_r5bis tmpInstanceOf_sequence_1 = new IeDL_InformationPerRL_r5bis();
                tmpInstanceOf_sequence_1.Decode(frame, cursor, context);
                lSequence_1_list.Add(tmpInstanceOf_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeDL_InformationPerRL_r5bis>(lSequence_1_list);
        }
    }

    /// <!--
    /// <SysInfoType4-v590ext> ::= SEQUENCE
    /// -->
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType4_v590ext
    {
        /// <!--
        /// <BitmapOfOptionalFlags> ::= IeAsn1OptionalBitmap
        /// -->
        /// <summary>
        /// Bitmap used to present optional flags, contains OPTIONAL and EXTENSION MARKERS.
        /// </summary>
        /// <!--
        /// In total 1 bit contains the OPTIONAL and EXTENSION MARKERS flag.
        /// -->
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        /// <!--
        /// <OptionalcellSelectReselectInfo-v590ext> ::= IeCellSelectReselectInfo-v590ext
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public IeCellSelectReselectInfo_v590ext OptionalcellSelectReselectInfo_v590ext
        {
            get;
            internal set;
        }

        /// <!--
        /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
        /// -->
        /// <summary>
        /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
        /// </summary>
        /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
        /// <param name="cursor">Index to the bit offset to be decoded.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // SysInfoType4-v590ext.BitmapOfOptionalFlags:
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            // SysInfoType4-v590ext.OptionalcellSelectReselectInfo-v590ext:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCellSelectReselectInfo_v590ext tmpOptionalcellSelectReselectInfo_v590ext = new IeCellSelectReselectInfo_v590ext();
                tmpOptionalcellSelectReselectInfo_v590ext.Decode(frame, cursor, context);
                this.OptionalcellSelectReselectInfo_v590ext = tmpOptionalcellSelectReselectInfo_v590ext;
            }
        }
    }

    /// <!--
    /// <CellUpdate-v7g0ext-IEs> ::= SEQUENCE
    /// -->
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellUpdate_v7g0ext_IEs
    {
        /// <!--
        /// <BitmapOfOptionalFlags> ::= IeAsn1OptionalBitmap
        /// -->
        /// <summary>
        /// Bitmap used to present optional flags, contains OPTIONAL and EXTENSION MARKERS.
        /// </summary>
        /// <!--
        /// In total 1 bit contains the OPTIONAL and EXTENSION MARKERS flag.
        /// -->
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        /// <!--
        /// <OptionalmeasuredResultsOnRACH-v7g0ext> ::= IeMeasuredResultsOnRACH-v7g0ext
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public IeMeasuredResultsOnRACH_v7g0ext OptionalmeasuredResultsOnRACH_v7g0ext
        {
            get;
            internal set;
        }

        /// <!--
        /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
        /// -->
        /// <summary>
        /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
        /// </summary>
        /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
        /// <param name="cursor">Index to the bit offset to be decoded.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // CellUpdate-v7g0ext-IEs.BitmapOfOptionalFlags:
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            // CellUpdate-v7g0ext-IEs.OptionalmeasuredResultsOnRACH-v7g0ext:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasuredResultsOnRACH_v7g0ext tmpOptionalmeasuredResultsOnRACH_v7g0ext = new IeMeasuredResultsOnRACH_v7g0ext();
                tmpOptionalmeasuredResultsOnRACH_v7g0ext.Decode(frame, cursor, context);
                this.OptionalmeasuredResultsOnRACH_v7g0ext = tmpOptionalmeasuredResultsOnRACH_v7g0ext;
            }
        }
    }

    /// <!--
    /// <SysInfoType4-v4b0ext-IEs> ::= SEQUENCE
    /// -->
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType4_v4b0ext_IEs
    {
        /// <!--
        /// <BitmapOfOptionalFlags> ::= IeAsn1OptionalBitmap
        /// -->
        /// <summary>
        /// Bitmap used to present optional flags, contains OPTIONAL and EXTENSION MARKERS.
        /// </summary>
        /// <!--
        /// In total 1 bit contains the OPTIONAL and EXTENSION MARKERS flag.
        /// -->
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionalmapping-LCR> ::= IeMapping-LCR-r4
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public IeMapping_LCR_r4 Optionalmapping_LCR
        {
            get;
            internal set;
        }

        /// <!--
        /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
        /// -->
        /// <summary>
        /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
        /// </summary>
        /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
        /// <param name="cursor">Index to the bit offset to be decoded.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // SysInfoType4-v4b0ext-IEs.BitmapOfOptionalFlags:
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            // SysInfoType4-v4b0ext-IEs.Optionalmapping-LCR:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMapping_LCR_r4 tmpOptionalmapping_LCR = new IeMapping_LCR_r4();
                tmpOptionalmapping_LCR.Decode(frame, cursor, context);
                this.Optionalmapping_LCR = tmpOptionalmapping_LCR;
            }
        }
    }

    /// <!--
    /// <CapabilityUpdateRequirement-v860ext> ::= SEQUENCE
    /// -->
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCapabilityUpdateRequirement_v860ext
    {
        /// <!--
        /// <BitmapOfOptionalFlags> ::= IeAsn1OptionalBitmap
        /// -->
        /// <summary>
        /// Bitmap used to present optional flags, contains OPTIONAL and EXTENSION MARKERS.
        /// </summary>
        /// <!--
        /// In total 1 bit contains the OPTIONAL and EXTENSION MARKERS flag.
        /// -->
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        /// <!--
        /// <OptionalsystemSpecificCapUpdateReqList> ::= IeSystemSpecificCapUpdateReqList-r8
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public IeSystemSpecificCapUpdateReqList_r8 OptionalsystemSpecificCapUpdateReqList
        {
            get;
            internal set;
        }

        /// <!--
        /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
        /// -->
        /// <summary>
        /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
        /// </summary>
        /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
        /// <param name="cursor">Index to the bit offset to be decoded.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // CapabilityUpdateRequirement-v860ext.BitmapOfOptionalFlags:
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            // CapabilityUpdateRequirement-v860ext.OptionalsystemSpecificCapUpdateReqList:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSystemSpecificCapUpdateReqList_r8 tmpOptionalsystemSpecificCapUpdateReqList = new IeSystemSpecificCapUpdateReqList_r8();
                tmpOptionalsystemSpecificCapUpdateReqList.Decode(frame, cursor, context);
                this.OptionalsystemSpecificCapUpdateReqList = tmpOptionalsystemSpecificCapUpdateReqList;
            }
        }
    }

    /// <!--
    /// <System-Information-Container-vb50ext-IEs> ::= SEQUENCE
    /// -->
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystem_Information_Container_vb50ext_IEs
    {
        /// <!--
        /// <BitmapOfOptionalFlags> ::= IeAsn1OptionalBitmap
        /// -->
        /// <summary>
        /// Bitmap used to present optional flags, contains OPTIONAL and EXTENSION MARKERS.
        /// </summary>
        /// <!--
        /// In total 1 bit contains the OPTIONAL and EXTENSION MARKERS flag.
        /// -->
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        /// <!--
        /// <OptionalsysInfoType22> ::= SEQUENCE
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public TagsysInfoType22 OptionalsysInfoType22
        {
            get;
            internal set;
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsysInfoType22
        {

            /// <!--
            /// <sysInfoType22> ::= IeAsn1PerDynamicOctetString
            /// -->
            public IeAsn1PerDynamicOctetString sysInfoType22
            {
                get;
                internal set;
            }

            /// <!--
            /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
            /// -->
            /// <summary>
            /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
            /// </summary>
            /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
            /// <param name="cursor">Index to the bit offset to be decoded.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // System-Information-Container-vb50ext-IEs.OptionalsysInfoType22.sysInfoType22:
                IeAsn1PerDynamicOctetString tmpsysInfoType22 = new IeAsn1PerDynamicOctetString();
                tmpsysInfoType22.Decode(frame, cursor, context);
                this.sysInfoType22 = tmpsysInfoType22;
            }
        }

        /// <!--
        /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
        /// -->
        /// <summary>
        /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
        /// </summary>
        /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
        /// <param name="cursor">Index to the bit offset to be decoded.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // System-Information-Container-vb50ext-IEs.BitmapOfOptionalFlags:
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            // System-Information-Container-vb50ext-IEs.OptionalsysInfoType22:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagsysInfoType22 tmpOptionalsysInfoType22 = new TagsysInfoType22();
                tmpOptionalsysInfoType22.Decode(frame, cursor, context);
                this.OptionalsysInfoType22 = tmpOptionalsysInfoType22;
            }
        }
    }

    /// <!--
    /// <CN-InformationInfo-r6> ::= SEQUENCE
    /// -->
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCN_InformationInfo_r6
    {
        /// <!--
        /// <BitmapOfOptionalFlags> ::= IeAsn1OptionalBitmap
        /// -->
        /// <summary>
        /// Bitmap used to present optional flags, contains OPTIONAL and EXTENSION MARKERS.
        /// </summary>
        /// <!--
        /// In total 4 bit contains the OPTIONAL and EXTENSION MARKERS flag.
        /// -->
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionalplmn-Identity> ::= IePLMN-Identity
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public IePLMN_Identity Optionalplmn_Identity
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionalcn-CommonGSM-MAP-NAS-SysInfo> ::= IeNAS-SystemInformationGSM-MAP
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public IeNAS_SystemInformationGSM_MAP Optionalcn_CommonGSM_MAP_NAS_SysInfo
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionalcn-DomainInformationList> ::= IeCN-DomainInformationList
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public IeCN_DomainInformationList Optionalcn_DomainInformationList
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionalprimary-plmn-Identity> ::= IePLMN-Identity
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public IePLMN_Identity Optionalprimary_plmn_Identity
        {
            get;
            internal set;
        }

        /// <!--
        /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
        /// -->
        /// <summary>
        /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
        /// </summary>
        /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
        /// <param name="cursor">Index to the bit offset to be decoded.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // CN-InformationInfo-r6.BitmapOfOptionalFlags:
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            // CN-InformationInfo-r6.Optionalplmn-Identity:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePLMN_Identity tmpOptionalplmn_Identity = new IePLMN_Identity();
                tmpOptionalplmn_Identity.Decode(frame, cursor, context);
                this.Optionalplmn_Identity = tmpOptionalplmn_Identity;
            }
            // CN-InformationInfo-r6.Optionalcn-CommonGSM-MAP-NAS-SysInfo:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeNAS_SystemInformationGSM_MAP tmpOptionalcn_CommonGSM_MAP_NAS_SysInfo = new IeNAS_SystemInformationGSM_MAP();
                tmpOptionalcn_CommonGSM_MAP_NAS_SysInfo.Decode(frame, cursor, context);
                this.Optionalcn_CommonGSM_MAP_NAS_SysInfo = tmpOptionalcn_CommonGSM_MAP_NAS_SysInfo;
            }
            // CN-InformationInfo-r6.Optionalcn-DomainInformationList:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeCN_DomainInformationList tmpOptionalcn_DomainInformationList = new IeCN_DomainInformationList();
                tmpOptionalcn_DomainInformationList.Decode(frame, cursor, context);
                this.Optionalcn_DomainInformationList = tmpOptionalcn_DomainInformationList;
            }
            // CN-InformationInfo-r6.Optionalprimary-plmn-Identity:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IePLMN_Identity tmpOptionalprimary_plmn_Identity = new IePLMN_Identity();
                tmpOptionalprimary_plmn_Identity.Decode(frame, cursor, context);
                this.Optionalprimary_plmn_Identity = tmpOptionalprimary_plmn_Identity;
            }
        }
    }

    /// <!--
    /// <DL-CommonInformation-r11> ::= SEQUENCE
    /// -->
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_CommonInformation_r11
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdl_dpchInfoCommon
        {

            /// <!--
            /// <_choice_2_field_selector> ::= INTEGER(0..1)
            /// -->
            /// <!--
            /// Actual selected choice value of the union.
            /// -->
            /// <!--
            /// Table 10.3.6.21-2
            /// -->
            public byte _choice_2
            {
                get;
                internal set;
            }

            /// <!--
            /// <Optionaldl-DPCH-InfoCommon> ::= IeDL-DPCH-InfoCommon-r6
            /// -->
            /// <!--
            /// Specified by choice value.
            /// -->
            /// <!--
            /// Table 10.3.6.21-2
            /// -->
            public IeDL_DPCH_InfoCommon_r6 Optionaldl_DPCH_InfoCommon
            {
                get;
                internal set;
            }

            /// <!--
            /// <Optionaldl-FDPCH-InfoCommon> ::= IeDL-FDPCH-InfoCommon-r6
            /// -->
            /// <!--
            /// Specified by choice value.
            /// -->
            /// <!--
            /// Table 10.3.6.21-2
            /// -->
            public IeDL_FDPCH_InfoCommon_r6 Optionaldl_FDPCH_InfoCommon
            {
                get;
                internal set;
            }

            /// <!--
            /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
            /// -->
            /// <summary>
            /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
            /// </summary>
            /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
            /// <param name="cursor">Index to the bit offset to be decoded.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // DL-CommonInformation-r11.Optionaldl-dpchInfoCommon._choice_2:
                this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0:
                        {
                            IeDL_DPCH_InfoCommon_r6 tmpOptionaldl_DPCH_InfoCommon = new IeDL_DPCH_InfoCommon_r6();
                            tmpOptionaldl_DPCH_InfoCommon.Decode(frame, cursor, context);
                            Optionaldl_DPCH_InfoCommon = tmpOptionaldl_DPCH_InfoCommon;
                        }
                        break;
                    case 1:
                        {
                            IeDL_FDPCH_InfoCommon_r6 tmpOptionaldl_FDPCH_InfoCommon = new IeDL_FDPCH_InfoCommon_r6();
                            tmpOptionaldl_FDPCH_InfoCommon.Decode(frame, cursor, context);
                            Optionaldl_FDPCH_InfoCommon = tmpOptionaldl_FDPCH_InfoCommon;
                        }
                        break;
                }
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {

            /// <!--
            /// <BitmapOfOptionalFlagsfdd> ::= IeAsn1OptionalBitmap
            /// -->
            /// <summary>
            /// Bitmap used to present optional flags, contains OPTIONAL and EXTENSION MARKERS.
            /// </summary>
            /// <!--
            /// In total 3 bit contains the OPTIONAL and EXTENSION MARKERS flag.
            /// -->
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
            {
                get;
                internal set;
            }

            /// <!--
            /// <OptionaldefaultDPCH-OffsetValue> ::= IeDefaultDPCH-OffsetValueFDD
            /// -->
            /// <!--
            /// Optional flag.
            /// -->
            public IeDefaultDPCH_OffsetValueFDD OptionaldefaultDPCH_OffsetValue
            {
                get;
                internal set;
            }

            /// <!--
            /// <Optionaldpch-CompressedModeInfo> ::= IeDPCH-CompressedModeInfo-r10
            /// -->
            /// <!--
            /// Optional flag.
            /// -->
            public IeDPCH_CompressedModeInfo_r10 Optionaldpch_CompressedModeInfo
            {
                get;
                internal set;
            }

            /// <!--
            /// <Optionaltx-DiversityMode> ::= TX-DiversityMode
            /// -->
            /// <!--
            /// Optional flag.
            /// -->
            /// <!--
            /// Table 10.3.6.21-2
            /// -->
            public TX_DiversityMode? Optionaltx_DiversityMode
            {
                get;
                internal set;
            }

            /// <!--
            /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
            /// -->
            /// <summary>
            /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
            /// </summary>
            /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
            /// <param name="cursor">Index to the bit offset to be decoded.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // DL-CommonInformation-r11.Optionaldl-dpchInfoCommon.Optionalfdd.BitmapOfOptionalFlagsfdd:
                IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                tmpBitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlagsfdd = tmpBitmapOfOptionalFlagsfdd;
                // DL-CommonInformation-r11.Optionaldl-dpchInfoCommon.Optionalfdd.OptionaldefaultDPCH-OffsetValue:
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDefaultDPCH_OffsetValueFDD tmpOptionaldefaultDPCH_OffsetValue = new IeDefaultDPCH_OffsetValueFDD();
                    tmpOptionaldefaultDPCH_OffsetValue.Decode(frame, cursor, context);
                    this.OptionaldefaultDPCH_OffsetValue = tmpOptionaldefaultDPCH_OffsetValue;
                }
                // DL-CommonInformation-r11.Optionaldl-dpchInfoCommon.Optionalfdd.Optionaldpch-CompressedModeInfo:
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    IeDPCH_CompressedModeInfo_r10 tmpOptionaldpch_CompressedModeInfo = new IeDPCH_CompressedModeInfo_r10();
                    tmpOptionaldpch_CompressedModeInfo.Decode(frame, cursor, context);
                    this.Optionaldpch_CompressedModeInfo = tmpOptionaldpch_CompressedModeInfo;
                }
                // DL-CommonInformation-r11.Optionaldl-dpchInfoCommon.Optionalfdd.Optionaltx-DiversityMode:
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
                {
                    uint tmpvalue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    this.Optionaltx_DiversityMode = (TX_DiversityMode)tmpvalue;
                }
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384
            {

                /// <!--
                /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
                /// -->
                /// <summary>
                /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
                /// </summary>
                /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
                /// <param name="cursor">Index to the bit offset to be decoded.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd768
            {

                /// <!--
                /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
                /// -->
                /// <summary>
                /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
                /// </summary>
                /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
                /// <param name="cursor">Index to the bit offset to be decoded.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            /// <!--
            /// <BitmapOfOptionalFlagstdd> ::= IeAsn1OptionalBitmap
            /// -->
            /// <summary>
            /// Bitmap used to present optional flags, contains OPTIONAL and EXTENSION MARKERS.
            /// </summary>
            /// <!--
            /// In total 1 bit contains the OPTIONAL and EXTENSION MARKERS flag.
            /// -->
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd
            {
                get;
                internal set;
            }

            /// <!--
            /// <_choice_6_field_selector> ::= INTEGER(0..2)
            /// -->
            /// <!--
            /// Actual selected choice value of the union.
            /// -->
            /// <!--
            /// Table 10.3.6.21-3
            /// -->
            public byte _choice_6
            {
                get;
                internal set;
            }

            /// <!--
            /// <Optionaltdd384> ::= IeDummyComplexTypeIE
            /// -->
            /// <!--
            /// Specified by choice value.
            /// -->
            /// <!--
            /// Table 10.3.6.21-3
            /// -->
            public Tagtdd384 Optionaltdd384
            {
                get;
                internal set;
            }

            /// <!--
            /// <Optionaltdd768> ::= IeDummyComplexTypeIE
            /// -->
            /// <!--
            /// Specified by choice value.
            /// -->
            /// <!--
            /// Table 10.3.6.21-3
            /// -->
            public Tagtdd768 Optionaltdd768
            {
                get;
                internal set;
            }

            /// <!--
            /// <Optionaltstd-Indicator> ::= BOOLEAN
            /// -->
            /// <!--
            /// Specified by choice value.
            /// -->
            /// <!--
            /// Table 10.3.6.21-3
            /// -->
            public byte? Optionaltstd_Indicator
            {
                get;
                internal set;
            }

            /// <!--
            /// <OptionaldefaultDPCH-OffsetValue> ::= IeDefaultDPCH-OffsetValueTDD
            /// -->
            /// <!--
            /// Optional flag.
            /// -->
            public IeDefaultDPCH_OffsetValueTDD OptionaldefaultDPCH_OffsetValue
            {
                get;
                internal set;
            }

            /// <!--
            /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
            /// -->
            /// <summary>
            /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
            /// </summary>
            /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
            /// <param name="cursor">Index to the bit offset to be decoded.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // DL-CommonInformation-r11.Optionaldl-dpchInfoCommon.Optionaltdd.BitmapOfOptionalFlagstdd:
                IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                tmpBitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd = tmpBitmapOfOptionalFlagstdd;
                // DL-CommonInformation-r11.Optionaldl-dpchInfoCommon.Optionaltdd._choice_6:
                this._choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                switch (_choice_6)
                {
                    case 0:
                        {
                            Tagtdd384 tmpOptionaltdd384 = new Tagtdd384();
                            tmpOptionaltdd384.Decode(frame, cursor, context);
                            Optionaltdd384 = tmpOptionaltdd384;
                        }
                        break;
                    case 1:
                        {
                            Tagtdd768 tmpOptionaltdd768 = new Tagtdd768();
                            tmpOptionaltdd768.Decode(frame, cursor, context);
                            Optionaltdd768 = tmpOptionaltdd768;
                        }
                        break;
                    case 2:
                        Optionaltstd_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        break;
                }
                // DL-CommonInformation-r11.Optionaldl-dpchInfoCommon.Optionaltdd.OptionaldefaultDPCH-OffsetValue:
                if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDefaultDPCH_OffsetValueTDD tmpOptionaldefaultDPCH_OffsetValue = new IeDefaultDPCH_OffsetValueTDD();
                    tmpOptionaldefaultDPCH_OffsetValue.Decode(frame, cursor, context);
                    this.OptionaldefaultDPCH_OffsetValue = tmpOptionaldefaultDPCH_OffsetValue;
                }
            }
        }

        /// <!--
        /// <BitmapOfOptionalFlags> ::= IeAsn1OptionalBitmap
        /// -->
        /// <summary>
        /// Bitmap used to present optional flags, contains OPTIONAL and EXTENSION MARKERS.
        /// </summary>
        /// <!--
        /// In total 4 bit contains the OPTIONAL and EXTENSION MARKERS flag.
        /// -->
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionaldl-dpchInfoCommon> ::= SEQUENCE
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public Tagdl_dpchInfoCommon Optionaldl_dpchInfoCommon
        {
            get;
            internal set;
        }

        /// <!--
        /// <_choice_4_field_selector> ::= INTEGER(0..1)
        /// -->
        /// <!--
        /// Actual selected choice value of the union.
        /// -->
        /// <!--
        /// Table 10.3.6.21-1
        /// -->
        public byte _choice_4
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionalfdd> ::= SEQUENCE
        /// -->
        /// <!--
        /// Specified by choice value.
        /// -->
        /// <!--
        /// Table 10.3.6.21-1
        /// -->
        public Tagfdd Optionalfdd
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionaltdd> ::= SEQUENCE
        /// -->
        /// <!--
        /// Specified by choice value.
        /// -->
        /// <!--
        /// Table 10.3.6.21-1
        /// -->
        public Tagtdd Optionaltdd
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionalmac-hsResetIndicator> ::= IeDummyIE
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public IeDummyIE Optionalmac_hsResetIndicator
        {
            get;
            internal set;
        }

        /// <!--
        /// <OptionalpostVerificationPeriod> ::= IeDummyIE
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public IeDummyIE OptionalpostVerificationPeriod
        {
            get;
            internal set;
        }

        /// <!--
        /// <Optionalmac-hsResetIndicator-assisting> ::= IeDummyIE
        /// -->
        /// <!--
        /// Optional flag.
        /// -->
        public IeDummyIE Optionalmac_hsResetIndicator_assisting
        {
            get;
            internal set;
        }

        /// <!--
        /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
        /// -->
        /// <summary>
        /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
        /// </summary>
        /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
        /// <param name="cursor">Index to the bit offset to be decoded.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // DL-CommonInformation-r11.BitmapOfOptionalFlags:
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            // DL-CommonInformation-r11.Optionaldl-dpchInfoCommon:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagdl_dpchInfoCommon tmpOptionaldl_dpchInfoCommon = new Tagdl_dpchInfoCommon();
                tmpOptionaldl_dpchInfoCommon.Decode(frame, cursor, context);
                this.Optionaldl_dpchInfoCommon = tmpOptionaldl_dpchInfoCommon;
            }
            // DL-CommonInformation-r11._choice_4:
            this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_4)
            {
                case 0:
                    {
                        Tagfdd tmpOptionalfdd = new Tagfdd();
                        tmpOptionalfdd.Decode(frame, cursor, context);
                        Optionalfdd = tmpOptionalfdd;
                    }
                    break;
                case 1:
                    {
                        Tagtdd tmpOptionaltdd = new Tagtdd();
                        tmpOptionaltdd.Decode(frame, cursor, context);
                        Optionaltdd = tmpOptionaltdd;
                    }
                    break;
            }
            // DL-CommonInformation-r11.Optionalmac-hsResetIndicator:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE tmpOptionalmac_hsResetIndicator = new IeDummyIE();
                tmpOptionalmac_hsResetIndicator.Decode(frame, cursor, context);
                this.Optionalmac_hsResetIndicator = tmpOptionalmac_hsResetIndicator;
            }
            // DL-CommonInformation-r11.OptionalpostVerificationPeriod:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDummyIE tmpOptionalpostVerificationPeriod = new IeDummyIE();
                tmpOptionalpostVerificationPeriod.Decode(frame, cursor, context);
                this.OptionalpostVerificationPeriod = tmpOptionalpostVerificationPeriod;
            }
            // DL-CommonInformation-r11.Optionalmac-hsResetIndicator-assisting:
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeDummyIE tmpOptionalmac_hsResetIndicator_assisting = new IeDummyIE();
                tmpOptionalmac_hsResetIndicator_assisting.Decode(frame, cursor, context);
                this.Optionalmac_hsResetIndicator_assisting = tmpOptionalmac_hsResetIndicator_assisting;
            }
        }
    }

    /// <!--
    /// <SRB-InformationSetupList2> ::= SEQUENCE
    /// -->
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSRB_InformationSetupList2
    {
        private ReadOnlyCollection<IeSRB_InformationSetup> m__sequence_1;

        /// <!--
        /// <_sequence_1_size> ::= INTEGER(3..4)
        /// -->
        /// <!--
        /// Table 10.3.4.21-4
        /// -->
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        /// <!--
        /// <_sequence_1_list> ::= IeSRB-InformationSetup
        /// -->
        /// <!--
        /// Table 10.3.4.21-4
        /// -->
        /// <!--
        /// This method uses internal member for lazy initialization.
        /// -->
        public ReadOnlyCollection<IeSRB_InformationSetup> _sequence_1
        {
            get
            {
                // Inilialization.
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeSRB_InformationSetup>(new List<IeSRB_InformationSetup>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        /// <!--
        /// <Decode-Function> ::= RRC_MESSAGE_ASN1PER_UPER
        /// -->
        /// <summary>
        /// The method is used to decode the incoming byte stream and builds the message IE hierarchy.
        /// </summary>
        /// <param name="frame">Incoming bit frame from NORRIRA SDK.</param>
        /// <param name="cursor">Index to the bit offset to be decoded.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // SRB-InformationSetupList2._sequence_1:
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 3);
            List<IeSRB_InformationSetup> lSequence_1_list = new List<IeSRB_InformationSetup>((int)(this._sequence_1_size > 4 ? 4 : this._sequence_1_size));
            for (int i0 = 0; (i0 < 4) && (i0 < this._sequence_1_size); i0++)
            {
                IeSRB_InformationSetup tmpInstanceOf_sequence_1 = new IeSRB_InformationSetup();
                tmpInstanceOf_sequence_1.Decode(frame, cursor, context);
                lSequence_1_list.Add(tmpInstanceOf_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeSRB_InformationSetup>(lSequence_1_list);
        }
    }
}
