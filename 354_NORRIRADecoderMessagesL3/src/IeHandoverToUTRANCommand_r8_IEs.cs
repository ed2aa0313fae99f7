using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverToUTRANCommand_r8_IEs
    {
        #region properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }    
        public IeU_RNTI_Short new_U_RNTI { get; internal set; }    
        public CipheringAlgorithm_r7? OptionalcipheringAlgorithm { get; internal set; }    
        public byte supportForChangeOfUE_Capability { get; internal set; }    
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }    
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }    
        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }    
        public IeDefaultConfigForCellFACH Optionaldummy { get; internal set; }    
        public byte _choice_2 { get; internal set; }    

        public Tagcomplete Optionalcomplete { get; internal set; }    

        public Tagpreconfiguration Optionalpreconfiguration { get; internal set; }    
        public IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power { get; internal set; }    
        #endregion properties

        #region functions
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;              
            IeU_RNTI_Short localnew_U_RNTI = new IeU_RNTI_Short();
            localnew_U_RNTI.Decode(frame, cursor, context);
            this.new_U_RNTI = localnew_U_RNTI;              

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) //optional flag for mandatory element: H_CommandIE.cipheringAlgorithm  pos: 0
            {
                int lcTag =(int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                this.OptionalcipheringAlgorithm = (CipheringAlgorithm_r7)lcTag;
            }

            byte lcsupportForChangeOfUE_Capability = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.supportForChangeOfUE_Capability = lcsupportForChangeOfUE_Capability;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) //optional flag for mandatory element: H_CommandIE.new_H_RNTI  pos: 1
            {
                IeH_RNTI localnew_H_RNTI = new IeH_RNTI();
                localnew_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = localnew_H_RNTI;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) //optional flag for mandatory element: H_CommandIE.newPrimary_E_RNTI  pos: 2
            {
                IeE_RNTI localnewPrimary_E_RNTI = new IeE_RNTI();
                localnewPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = localnewPrimary_E_RNTI;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) //optional flag for mandatory element: H_CommandIE.newSecondary_E_RNTI  pos: 3
            {
                IeE_RNTI localnewSecondary_E_RNTI = new IeE_RNTI();
                localnewSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = localnewSecondary_E_RNTI;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) //optional flag for mandatory element: H_CommandIE.defaultConfigForCellFACH  pos: 4
            {
                IeDefaultConfigForCellFACH localdummy = new IeDefaultConfigForCellFACH();
                localdummy.Decode(frame, cursor, context);
                this.Optionaldummy = localdummy;
            }
            byte lcchoice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this._choice_2 = lcchoice_2;
            switch (this._choice_2) 
            {
            case 0:
                Tagcomplete localcomplete = new Tagcomplete();
                localcomplete.Decode(frame, cursor, context);
                this.Optionalcomplete = localcomplete;
                break;
            case 1:
                Tagpreconfiguration localpreconfiguration = new Tagpreconfiguration();
                localpreconfiguration.Decode(frame, cursor, context);
                this.Optionalpreconfiguration = localpreconfiguration;
                break;
            }
            IeMaxAllowedUL_TX_Power localmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
            localmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
            this.maxAllowedUL_TX_Power = localmaxAllowedUL_TX_Power;              

        } 
        #endregion Decode
        #endregion functions
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcomplete
        {
            #region properties

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }    
            public IeSRB_InformationSetupList_r8 srb_InformationSetupList { get; internal set; }    
            public IeRAB_InformationSetupList_r8 Optionalrab_InformationSetupList { get; internal set; }    
            public IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo { get; internal set; }    
            public IeUL_AddReconfTransChInfoList_r8 ul_AddReconfTransChInfoList { get; internal set; }    
            public IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo { get; internal set; }    
            public IeDL_AddReconfTransChInfoList_r7 dl_AddReconfTransChInfoList { get; internal set; }    
            public IeUL_DPCH_Info_r7 ul_DPCH_Info { get; internal set; }    
            public IeUL_EDCH_Information_r8 Optionalul_EDCH_Information { get; internal set; }    
            public IeDL_HSPDSCH_Information_r8 Optionaldl_HSPDSCH_Information { get; internal set; }    
            public IeDL_CommonInformation_r8 dl_CommonInformation { get; internal set; }    
            public IeDL_InformationPerRL_List_r7 dl_InformationPerRL_List { get; internal set; }    
            public IeFrequencyInfo frequencyInfo { get; internal set; }    
            public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }    
            #endregion properties

            #region functions
            #region Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap localBitmapOfOptionalFlagscomplete = new IeAsn1OptionalBitmap();
                localBitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 4);
                this.BitmapOfOptionalFlagscomplete = localBitmapOfOptionalFlagscomplete;              
                IeSRB_InformationSetupList_r8 localsrb_InformationSetupList = new IeSRB_InformationSetupList_r8();
                localsrb_InformationSetupList.Decode(frame, cursor, context);
                this.srb_InformationSetupList = localsrb_InformationSetupList;              

                if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0)) //optional flag for mandatory element: H_CommandIE.rab_InformationSetupList  pos: 0
                {
                    IeRAB_InformationSetupList_r8 localrab_InformationSetupList = new IeRAB_InformationSetupList_r8();
                    localrab_InformationSetupList.Decode(frame, cursor, context);
                    this.Optionalrab_InformationSetupList = localrab_InformationSetupList;
                }
                IeUL_CommonTransChInfo_r4 localul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                localul_CommonTransChInfo.Decode(frame, cursor, context);
                this.ul_CommonTransChInfo = localul_CommonTransChInfo;              
                IeUL_AddReconfTransChInfoList_r8 localul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r8();
                localul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.ul_AddReconfTransChInfoList = localul_AddReconfTransChInfoList;              
                IeDL_CommonTransChInfo_r4 localdl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                localdl_CommonTransChInfo.Decode(frame, cursor, context);
                this.dl_CommonTransChInfo = localdl_CommonTransChInfo;              
                IeDL_AddReconfTransChInfoList_r7 localdl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r7();
                localdl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.dl_AddReconfTransChInfoList = localdl_AddReconfTransChInfoList;              
                IeUL_DPCH_Info_r7 localul_DPCH_Info = new IeUL_DPCH_Info_r7();
                localul_DPCH_Info.Decode(frame, cursor, context);
                this.ul_DPCH_Info = localul_DPCH_Info;              

                if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1)) //optional flag for mandatory element: H_CommandIE_complete.ul_EDCH_Information  pos: 1
                {
                    IeUL_EDCH_Information_r8 localul_EDCH_Information = new IeUL_EDCH_Information_r8();
                    localul_EDCH_Information.Decode(frame, cursor, context);
                    this.Optionalul_EDCH_Information = localul_EDCH_Information;
                }

                if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2)) //optional flag for mandatory element: H_CommandIE_complete.dl_HSPDSCH_Information  pos: 2
                {
                    IeDL_HSPDSCH_Information_r8 localdl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r8();
                    localdl_HSPDSCH_Information.Decode(frame, cursor, context);
                    this.Optionaldl_HSPDSCH_Information = localdl_HSPDSCH_Information;
                }
                IeDL_CommonInformation_r8 localdl_CommonInformation = new IeDL_CommonInformation_r8();
                localdl_CommonInformation.Decode(frame, cursor, context);
                this.dl_CommonInformation = localdl_CommonInformation;              
                IeDL_InformationPerRL_List_r7 localdl_InformationPerRL_List = new IeDL_InformationPerRL_List_r7();
                localdl_InformationPerRL_List.Decode(frame, cursor, context);
                this.dl_InformationPerRL_List = localdl_InformationPerRL_List;              
                IeFrequencyInfo localfrequencyInfo = new IeFrequencyInfo();
                localfrequencyInfo.Decode(frame, cursor, context);
                this.frequencyInfo = localfrequencyInfo;              

                if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3)) //optional flag for mandatory element: H_CommandIE_complete.multi_frequencyInfo  pos: 3
                {
                    IeMulti_frequencyInfo_LCR_r7 localmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                    localmulti_frequencyInfo.Decode(frame, cursor, context);
                    this.Optionalmulti_frequencyInfo = localmulti_frequencyInfo;
                }

            } 
            #endregion Decode
            #endregion functions
        } //Tagcomplete

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagpreconfiguration
        {
            #region properties

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagspreconfiguration { get; internal set; }    
            public byte _choice_4 { get; internal set; }    

            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }    

            public TagdefaultConfig OptionaldefaultConfig { get; internal set; }    
            public IeRAB_Info_Post Optionalrab_Info { get; internal set; }    
            public byte _choice_6 { get; internal set; }    

            public Tagfdd Optionalfdd { get; internal set; }    

            public Tagtdd Optionaltdd { get; internal set; }    
            #endregion properties

            #region functions
            #region Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap localBitmapOfOptionalFlagspreconfiguration = new IeAsn1OptionalBitmap();
                localBitmapOfOptionalFlagspreconfiguration.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagspreconfiguration = localBitmapOfOptionalFlagspreconfiguration;              
                byte lcchoice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                this._choice_4 = lcchoice_4;
                switch (this._choice_4) 
                {
                case 0:
                    IePredefinedConfigIdentity localpredefinedConfigIdentity = new IePredefinedConfigIdentity();
                    localpredefinedConfigIdentity.Decode(frame, cursor, context);
                    this.OptionalpredefinedConfigIdentity = localpredefinedConfigIdentity;
                    break;
                case 1:
                    TagdefaultConfig localdefaultConfig = new TagdefaultConfig();
                    localdefaultConfig.Decode(frame, cursor, context);
                    this.OptionaldefaultConfig = localdefaultConfig;
                    break;
                }

                if (this.BitmapOfOptionalFlagspreconfiguration.BitFlagIsValidAndEnabled(0)) //optional flag for mandatory element: H_CommandIE_preconfiguration.rab_Info  pos: 0
                {
                    IeRAB_Info_Post localrab_Info = new IeRAB_Info_Post();
                    localrab_Info.Decode(frame, cursor, context);
                    this.Optionalrab_Info = localrab_Info;
                }
                byte lcchoice_6 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                this._choice_6 = lcchoice_6;
                switch (this._choice_6) 
                {
                case 0:
                    Tagfdd localfdd = new Tagfdd();
                    localfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = localfdd;
                    break;
                case 1:
                    Tagtdd localtdd = new Tagtdd();
                    localtdd.Decode(frame, cursor, context);
                    this.Optionaltdd = localtdd;
                    break;
                }
            } 
            #endregion Decode
            #endregion functions
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultConfig
            {
                #region properties

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsdefaultConfig { get; internal set; }    
                public DefaultConfigMode defaultConfigMode { get; internal set; }    
                public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }    
                public IeDLUL_HSPA_Information_r8 Optionaldummy { get; internal set; }    
                #endregion properties

                #region functions
                #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap localBitmapOfOptionalFlagsdefaultConfig = new IeAsn1OptionalBitmap();
                    localBitmapOfOptionalFlagsdefaultConfig.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsdefaultConfig = localBitmapOfOptionalFlagsdefaultConfig;              
                    int lcTag =(int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    this.defaultConfigMode = (DefaultConfigMode)lcTag;
                    IeDefaultConfigIdentity_r6 localdefaultConfigIdentity = new IeDefaultConfigIdentity_r6();
                    localdefaultConfigIdentity.Decode(frame, cursor, context);
                    this.defaultConfigIdentity = localdefaultConfigIdentity;              

                    if (this.BitmapOfOptionalFlagsdefaultConfig.BitFlagIsValidAndEnabled(0)) //optional flag for mandatory element: H_CommandIE_preconfiguration_defaultConfig.dl_HSPA_Information  pos: 0
                    {
                        IeDLUL_HSPA_Information_r8 localdl_HSPA_Information = new IeDLUL_HSPA_Information_r8();
                        localdl_HSPA_Information.Decode(frame, cursor, context);
                        this.Optionaldummy = localdl_HSPA_Information;
                    }

                } 
                #endregion Decode
                #endregion functions
            } //H_CommandIE_preconfiguration_defaultConfig

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagfdd
            {
                #region properties
                public IeUL_DPCH_InfoPostFDD ul_DPCH_Info { get; internal set; }    
                public IeDL_CommonInformationPost dl_CommonInformationPost { get; internal set; }    
                public IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_List { get; internal set; }    
                public IeFrequencyInfoFDD frequencyInfo { get; internal set; }    
                #endregion properties

                #region functions
                #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeUL_DPCH_InfoPostFDD localul_DPCH_Info = new IeUL_DPCH_InfoPostFDD();
                    localul_DPCH_Info.Decode(frame, cursor, context);
                    this.ul_DPCH_Info = localul_DPCH_Info;              
                    IeDL_CommonInformationPost localdl_CommonInformationPost = new IeDL_CommonInformationPost();
                    localdl_CommonInformationPost.Decode(frame, cursor, context);
                    this.dl_CommonInformationPost = localdl_CommonInformationPost;              
                    IeDL_InformationPerRL_ListPostFDD localdl_InformationPerRL_List = new IeDL_InformationPerRL_ListPostFDD();
                    localdl_InformationPerRL_List.Decode(frame, cursor, context);
                    this.dl_InformationPerRL_List = localdl_InformationPerRL_List;              
                    IeFrequencyInfoFDD localfrequencyInfo = new IeFrequencyInfoFDD();
                    localfrequencyInfo.Decode(frame, cursor, context);
                    this.frequencyInfo = localfrequencyInfo;              
                } 
                #endregion Decode
                #endregion functions
            } //H_CommandIE_preconfiguration_fdd

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd
            {
                #region properties
                public byte _choice_8 { get; internal set; }    

                public Tagtdd384 Optionaltdd384 { get; internal set; }    

                public Tagtdd128 Optionaltdd128 { get; internal set; }    

                public Tagtdd768 Optionaltdd768 { get; internal set; }    
                #endregion properties

                #region functions
                #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    byte lcchoice_8 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                    this._choice_8 = lcchoice_8;
                    switch (this._choice_8) 
                    {
                    case 0:
                        Tagtdd384 localtdd384 = new Tagtdd384();
                        localtdd384.Decode(frame, cursor, context);
                        this.Optionaltdd384 = localtdd384;
                        break;
                    case 1:
                        Tagtdd128 localtdd128 = new Tagtdd128();
                        localtdd128.Decode(frame, cursor, context);
                        this.Optionaltdd128 = localtdd128;
                        break;
                    case 2:
                        Tagtdd768 localtdd768 = new Tagtdd768();
                        localtdd768.Decode(frame, cursor, context);
                        this.Optionaltdd768 = localtdd768;
                        break;
                    }
                } 
                #endregion Decode
                #endregion functions
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagtdd384
                {
                    #region properties
                    public IeUL_DPCH_InfoPostTDD ul_DPCH_Info { get; internal set; }    
                    public IeDL_InformationPerRL_PostTDD dl_InformationPerRL { get; internal set; }    
                    public IeFrequencyInfoTDD frequencyInfo { get; internal set; }    
                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }    
                    #endregion properties

                    #region functions
                    #region Decode
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeUL_DPCH_InfoPostTDD localul_DPCH_Info = new IeUL_DPCH_InfoPostTDD();
                        localul_DPCH_Info.Decode(frame, cursor, context);
                        this.ul_DPCH_Info = localul_DPCH_Info;              
                        IeDL_InformationPerRL_PostTDD localdl_InformationPerRL = new IeDL_InformationPerRL_PostTDD();
                        localdl_InformationPerRL.Decode(frame, cursor, context);
                        this.dl_InformationPerRL = localdl_InformationPerRL;              
                        IeFrequencyInfoTDD localfrequencyInfo = new IeFrequencyInfoTDD();
                        localfrequencyInfo.Decode(frame, cursor, context);
                        this.frequencyInfo = localfrequencyInfo;              
                        IePrimaryCCPCH_TX_Power localprimaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                        localprimaryCCPCH_TX_Power.Decode(frame, cursor, context);
                        this.primaryCCPCH_TX_Power = localprimaryCCPCH_TX_Power;              
                    } 
                    #endregion Decode
                    #endregion functions
                } //H_CommandIE_preconfiguration_tdd_384

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagtdd128
                {
                    #region properties

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }    
                    public IeUL_DPCH_Info_r7 ul_DPCH_Info { get; internal set; }    
                    public IeDL_InformationPerRL_PostTDD_LCR_r4 dl_InformationPerRL { get; internal set; }    
                    public IeFrequencyInfoTDD frequencyInfo { get; internal set; }    
                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }    
                    public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }    
                    #endregion properties

                    #region functions
                    #region Decode
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap localBitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                        localBitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlagstdd128 = localBitmapOfOptionalFlagstdd128;              
                        IeUL_DPCH_Info_r7 localul_DPCH_Info = new IeUL_DPCH_Info_r7();
                        localul_DPCH_Info.Decode(frame, cursor, context);
                        this.ul_DPCH_Info = localul_DPCH_Info;              
                        IeDL_InformationPerRL_PostTDD_LCR_r4 localdl_InformationPerRL = new IeDL_InformationPerRL_PostTDD_LCR_r4();
                        localdl_InformationPerRL.Decode(frame, cursor, context);
                        this.dl_InformationPerRL = localdl_InformationPerRL;              
                        IeFrequencyInfoTDD localfrequencyInfo = new IeFrequencyInfoTDD();
                        localfrequencyInfo.Decode(frame, cursor, context);
                        this.frequencyInfo = localfrequencyInfo;              
                        IePrimaryCCPCH_TX_Power localprimaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                        localprimaryCCPCH_TX_Power.Decode(frame, cursor, context);
                        this.primaryCCPCH_TX_Power = localprimaryCCPCH_TX_Power;              

                        if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0)) //optional flag for mandatory element: H_CommandIE_preconfiguration_tdd_128.multi_frequencyInfo  pos: 0
                        {
                            IeMulti_frequencyInfo_LCR_r7 localmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                            localmulti_frequencyInfo.Decode(frame, cursor, context);
                            this.Optionalmulti_frequencyInfo = localmulti_frequencyInfo;
                        }

                    } 
                    #endregion Decode
                    #endregion functions
                } //H_CommandIE_preconfiguration_tdd_128

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagtdd768
                {
                    #region properties
                    public IeUL_DPCH_Info_r7 ul_DPCH_Info { get; internal set; }    
                    public IeDL_InformationPerRL_List_r7 dl_InformationPerRL { get; internal set; }    
                    public IeFrequencyInfoTDD frequencyInfo { get; internal set; }    
                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }    
                    #endregion properties

                    #region functions
                    #region Decode
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeUL_DPCH_Info_r7 localul_DPCH_Info = new IeUL_DPCH_Info_r7();
                        localul_DPCH_Info.Decode(frame, cursor, context);
                        this.ul_DPCH_Info = localul_DPCH_Info;              
                        IeDL_InformationPerRL_List_r7 localdl_InformationPerRL = new IeDL_InformationPerRL_List_r7();
                        localdl_InformationPerRL.Decode(frame, cursor, context);
                        this.dl_InformationPerRL = localdl_InformationPerRL;              
                        IeFrequencyInfoTDD localfrequencyInfo = new IeFrequencyInfoTDD();
                        localfrequencyInfo.Decode(frame, cursor, context);
                        this.frequencyInfo = localfrequencyInfo;              
                        IePrimaryCCPCH_TX_Power localprimaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                        localprimaryCCPCH_TX_Power.Decode(frame, cursor, context);
                        this.primaryCCPCH_TX_Power = localprimaryCCPCH_TX_Power;              
                    } 
                    #endregion Decode
                    #endregion functions
                } //H_CommandIE_preconfiguration_tdd_768
            }
        } //Tagpreconfiguration
    } //H_CommandIE
}
