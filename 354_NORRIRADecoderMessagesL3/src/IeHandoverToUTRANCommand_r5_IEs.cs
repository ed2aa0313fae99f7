namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeHandoverToUTRANCommand_r5_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeU_RNTI_Short new_U_RNTI { get; internal set; }
        public CipheringAlgorithm? OptionalcipheringAlgorithm { get; internal set; }
        public byte _choice_2 { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagcomplete
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }
            public IeSRB_InformationSetupList_r5 srb_InformationSetupList { get; internal set; }
            public IeRAB_InformationSetupList_r5 Optionalrab_InformationSetupList { get; internal set; }
            public IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo { get; internal set; }
            public IeUL_AddReconfTransChInfoList ul_AddReconfTransChInfoList { get; internal set; }
            public IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo { get; internal set; }
            public IeDL_AddReconfTransChInfoList_r5 dl_AddReconfTransChInfoList { get; internal set; }
            public IeUL_DPCH_Info_r5 ul_DPCH_Info { get; internal set; }
            public byte _choice_4 { get; internal set; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagfdd
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
                public IeDL_PDSCH_Information Optionaldummy { get; internal set; }
                public IeCPCH_SetInfo Optionaldummy2 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap OptionalBitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                    OptionalBitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagsfdd = OptionalBitmapOfOptionalFlagsfdd;
                    if ((this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0) == true))
                    {
                        IeDL_PDSCH_Information Optionaldummy = new IeDL_PDSCH_Information();
                        Optionaldummy.Decode(frame, cursor, context);
                        this.Optionaldummy = Optionaldummy;
                    }
                    if ((this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1) == true))
                    {
                        IeCPCH_SetInfo Optionaldummy2 = new IeCPCH_SetInfo();
                        Optionaldummy2.Decode(frame, cursor, context);
                        this.Optionaldummy2 = Optionaldummy2;
                    }
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagtdd
            {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            public Tagcomplete.Tagfdd Optionalfdd { get; internal set; }
            public Tagcomplete.Tagtdd Optionaltdd { get; internal set; }
            public IeDL_CommonInformation_r4 dl_CommonInformation { get; internal set; }
            public IeDL_InformationPerRL_List_r5 dl_InformationPerRL_List { get; internal set; }
            public IeFrequencyInfo frequencyInfo { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap OptionalBitmapOfOptionalFlagscomplete = new IeAsn1OptionalBitmap();
                OptionalBitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagscomplete = OptionalBitmapOfOptionalFlagscomplete;
                IeSRB_InformationSetupList_r5 srb_InformationSetupList = new IeSRB_InformationSetupList_r5();
                srb_InformationSetupList.Decode(frame, cursor, context);
                this.srb_InformationSetupList = srb_InformationSetupList;
                if ((this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0) == true))
                {
                    IeRAB_InformationSetupList_r5 Optionalrab_InformationSetupList = new IeRAB_InformationSetupList_r5();
                    Optionalrab_InformationSetupList.Decode(frame, cursor, context);
                    this.Optionalrab_InformationSetupList = Optionalrab_InformationSetupList;
                }
                IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                ul_CommonTransChInfo.Decode(frame, cursor, context);
                this.ul_CommonTransChInfo = ul_CommonTransChInfo;
                IeUL_AddReconfTransChInfoList ul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
                ul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.ul_AddReconfTransChInfoList = ul_AddReconfTransChInfoList;
                IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                dl_CommonTransChInfo.Decode(frame, cursor, context);
                this.dl_CommonTransChInfo = dl_CommonTransChInfo;
                IeDL_AddReconfTransChInfoList_r5 dl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r5();
                dl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.dl_AddReconfTransChInfoList = dl_AddReconfTransChInfoList;
                IeUL_DPCH_Info_r5 ul_DPCH_Info = new IeUL_DPCH_Info_r5();
                ul_DPCH_Info.Decode(frame, cursor, context);
                this.ul_DPCH_Info = ul_DPCH_Info;
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:
                        Tagcomplete.Tagfdd Optionalfdd = new Tagcomplete.Tagfdd();
                        Optionalfdd.Decode(frame, cursor, context);
                        this.Optionalfdd = Optionalfdd;
                        break;
                    case 1:
                        Tagcomplete.Tagtdd Optionaltdd = new Tagcomplete.Tagtdd();
                        Optionaltdd.Decode(frame, cursor, context);
                        this.Optionaltdd = Optionaltdd;
                        break;
                    default:
                        break;
                }
                IeDL_CommonInformation_r4 dl_CommonInformation = new IeDL_CommonInformation_r4();
                dl_CommonInformation.Decode(frame, cursor, context);
                this.dl_CommonInformation = dl_CommonInformation;
                IeDL_InformationPerRL_List_r5 dl_InformationPerRL_List = new IeDL_InformationPerRL_List_r5();
                dl_InformationPerRL_List.Decode(frame, cursor, context);
                this.dl_InformationPerRL_List = dl_InformationPerRL_List;
                IeFrequencyInfo frequencyInfo = new IeFrequencyInfo();
                frequencyInfo.Decode(frame, cursor, context);
                this.frequencyInfo = frequencyInfo;
            }
        }
        public IeHandoverToUTRANCommand_r5_IEs.Tagcomplete Optionalcomplete { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagpreconfiguration
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagspreconfiguration { get; internal set; }
            public byte _choice_6 { get; internal set; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagdefaultConfig
            {
                public DefaultConfigMode defaultConfigMode { get; internal set; }
                public IeDefaultConfigIdentity_r5 defaultConfigIdentity { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    defaultConfigMode = (DefaultConfigMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    IeDefaultConfigIdentity_r5 defaultConfigIdentity = new IeDefaultConfigIdentity_r5();
                    defaultConfigIdentity.Decode(frame, cursor, context);
                    this.defaultConfigIdentity = defaultConfigIdentity;
                }
            }
            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }
            public IeHandoverToUTRANCommand_r5_IEs.Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig { get; internal set; }
            public IeRAB_Info_Post Optionalrab_Info { get; internal set; }
            public byte _choice_8 { get; internal set; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagfdd_1
            {
                public IeUL_DPCH_InfoPostFDD ul_DPCH_Info { get; internal set; }
                public IeDL_CommonInformationPost dl_CommonInformationPost { get; internal set; }
                public IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_List { get; internal set; }
                public IeFrequencyInfoFDD frequencyInfo { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeUL_DPCH_InfoPostFDD ul_DPCH_Info = new IeUL_DPCH_InfoPostFDD();
                    ul_DPCH_Info.Decode(frame, cursor, context);
                    this.ul_DPCH_Info = ul_DPCH_Info;
                    IeDL_CommonInformationPost dl_CommonInformationPost = new IeDL_CommonInformationPost();
                    dl_CommonInformationPost.Decode(frame, cursor, context);
                    this.dl_CommonInformationPost = dl_CommonInformationPost;
                    IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_List = new IeDL_InformationPerRL_ListPostFDD();
                    dl_InformationPerRL_List.Decode(frame, cursor, context);
                    this.dl_InformationPerRL_List = dl_InformationPerRL_List;
                    IeFrequencyInfoFDD frequencyInfo = new IeFrequencyInfoFDD();
                    frequencyInfo.Decode(frame, cursor, context);
                    this.frequencyInfo = frequencyInfo;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagtdd_1
            {
                public byte _choice_10 { get; internal set; }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public class Tagtdd384
                {
                    public IeUL_DPCH_InfoPostTDD ul_DPCH_Info { get; internal set; }
                    public IeDL_InformationPerRL_PostTDD dl_InformationPerRL { get; internal set; }
                    public IeFrequencyInfoTDD frequencyInfo { get; internal set; }
                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeUL_DPCH_InfoPostTDD ul_DPCH_Info = new IeUL_DPCH_InfoPostTDD();
                        ul_DPCH_Info.Decode(frame, cursor, context);
                        this.ul_DPCH_Info = ul_DPCH_Info;
                        IeDL_InformationPerRL_PostTDD dl_InformationPerRL = new IeDL_InformationPerRL_PostTDD();
                        dl_InformationPerRL.Decode(frame, cursor, context);
                        this.dl_InformationPerRL = dl_InformationPerRL;
                        IeFrequencyInfoTDD frequencyInfo = new IeFrequencyInfoTDD();
                        frequencyInfo.Decode(frame, cursor, context);
                        this.frequencyInfo = frequencyInfo;
                        IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                        primaryCCPCH_TX_Power.Decode(frame, cursor, context);
                        this.primaryCCPCH_TX_Power = primaryCCPCH_TX_Power;
                    }
                }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public class Tagtdd128
                {
                    public IeUL_DPCH_InfoPostTDD_LCR_r4 ul_DPCH_Info { get; internal set; }
                    public IeDL_InformationPerRL_PostTDD_LCR_r4 dl_InformationPerRL { get; internal set; }
                    public IeFrequencyInfoTDD frequencyInfo { get; internal set; }
                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeUL_DPCH_InfoPostTDD_LCR_r4 ul_DPCH_Info = new IeUL_DPCH_InfoPostTDD_LCR_r4();
                        ul_DPCH_Info.Decode(frame, cursor, context);
                        this.ul_DPCH_Info = ul_DPCH_Info;
                        IeDL_InformationPerRL_PostTDD_LCR_r4 dl_InformationPerRL = new IeDL_InformationPerRL_PostTDD_LCR_r4();
                        dl_InformationPerRL.Decode(frame, cursor, context);
                        this.dl_InformationPerRL = dl_InformationPerRL;
                        IeFrequencyInfoTDD frequencyInfo = new IeFrequencyInfoTDD();
                        frequencyInfo.Decode(frame, cursor, context);
                        this.frequencyInfo = frequencyInfo;
                        IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                        primaryCCPCH_TX_Power.Decode(frame, cursor, context);
                        this.primaryCCPCH_TX_Power = primaryCCPCH_TX_Power;
                    }
                }
                public Tagtdd_1.Tagtdd384 Optionaltdd384 { get; internal set; }
                public Tagtdd_1.Tagtdd128 Optionaltdd128 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    switch (_choice_10)
                    {
                        case 0:
                            Tagtdd_1.Tagtdd384 Optionaltdd384 = new Tagtdd_1.Tagtdd384();
                            Optionaltdd384.Decode(frame, cursor, context);
                            this.Optionaltdd384 = Optionaltdd384;
                            break;
                        case 1:
                            Tagtdd_1.Tagtdd128 Optionaltdd128 = new Tagtdd_1.Tagtdd128();
                            Optionaltdd128.Decode(frame, cursor, context);
                            this.Optionaltdd128 = Optionaltdd128;
                            break;
                        default:
                            break;
                    }
                }
            }
            public Tagpreconfiguration.Tagfdd_1 Optionalfdd_1 { get; internal set; }
            public Tagpreconfiguration.Tagtdd_1 Optionaltdd_1 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap OptionalBitmapOfOptionalFlagspreconfiguration = new IeAsn1OptionalBitmap();
                OptionalBitmapOfOptionalFlagspreconfiguration.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagspreconfiguration = OptionalBitmapOfOptionalFlagspreconfiguration;
                this._choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_6)
                {
                    case 0:
                        IePredefinedConfigIdentity OptionalpredefinedConfigIdentity = new IePredefinedConfigIdentity();
                        OptionalpredefinedConfigIdentity.Decode(frame, cursor, context);
                        this.OptionalpredefinedConfigIdentity = OptionalpredefinedConfigIdentity;
                        break;
                    case 1:
                        Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig = new Tagpreconfiguration.TagdefaultConfig();
                        OptionaldefaultConfig.Decode(frame, cursor, context);
                        this.OptionaldefaultConfig = OptionaldefaultConfig;
                        break;
                    default:
                        break;
                }
                if ((this.BitmapOfOptionalFlagspreconfiguration.BitFlagIsValidAndEnabled(0) == true))
                {
                    IeRAB_Info_Post Optionalrab_Info = new IeRAB_Info_Post();
                    Optionalrab_Info.Decode(frame, cursor, context);
                    this.Optionalrab_Info = Optionalrab_Info;
                }
                this._choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_8)
                {
                    case 0:
                        Tagpreconfiguration.Tagfdd_1 Optionalfdd_1 = new Tagpreconfiguration.Tagfdd_1();
                        Optionalfdd_1.Decode(frame, cursor, context);
                        this.Optionalfdd_1 = Optionalfdd_1;
                        break;
                    case 1:
                        Tagpreconfiguration.Tagtdd_1 Optionaltdd_1 = new Tagpreconfiguration.Tagtdd_1();
                        Optionaltdd_1.Decode(frame, cursor, context);
                        this.Optionaltdd_1 = Optionaltdd_1;
                        break;
                    default:
                        break;
                }
            }
        }
        public IeHandoverToUTRANCommand_r5_IEs.Tagpreconfiguration Optionalpreconfiguration { get; internal set; }

        public IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            IeU_RNTI_Short new_U_RNTI = new IeU_RNTI_Short();
            new_U_RNTI.Decode(frame, cursor, context);
            this.new_U_RNTI = new_U_RNTI;
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true))
            {
                int tmpselectval = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.OptionalcipheringAlgorithm = (CipheringAlgorithm)tmpselectval;
            }
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Tagcomplete Optionalcomplete = new Tagcomplete();
                    Optionalcomplete.Decode(frame, cursor, context);
                    this.Optionalcomplete = Optionalcomplete;
                    break;
                case 1:
                    Tagpreconfiguration Optionalpreconfiguration = new Tagpreconfiguration();
                    Optionalpreconfiguration.Decode(frame, cursor, context);
                    this.Optionalpreconfiguration = Optionalpreconfiguration;
                    break;
                default:
                    break;
            }
            IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
            maxAllowedUL_TX_Power.Decode(frame, cursor, context);
            this.maxAllowedUL_TX_Power = maxAllowedUL_TX_Power;
        }
    }
}
