namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///<para>Information Element: IEHandoverToUTRANCommand_r3_IEs</para>
    ///<para>Message: HandoverToUTRANCommand</para>
    ///<para>Release: Release99</para>
    ///<para>Version: $version$</para>
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]	
    public class IeHandoverToUTRANCommand_r3_IEs
    {
        /// <summary>
        /// <para>This IE in not used and shall be ignored by the receiver.</para>
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
        { 
            get; 
            internal set; 
        }
        
        /// <summary>
        /// <para>This IE value is used to identify a UE uniquely in a cell. If received by a U-RNTI capable UE which operates in Cell-DCH state, the UE uses it as SRNC-U-RNTI.P134 If the UE is operating in Cell-FACH, Cell-PCH or URA-PCH state, the UE also uses it as S-RNTI and as Cell Radio Network Temporary Identifier.</para>
        /// </summary>
        public IeU_RNTI_Short new_U_RNTI 
        { 
            get; 
            internal set; 
        }
        
        /// <summary>
        /// <para>This is for SDL dummy use only.</para>
        /// </summary>
        public IeActivationTime Optionaldummy 
        { 
            get; 
            internal set; 
        }
        
        /// <summary>
        /// <para>This IE defines the algorithm to be used after the PCCPCH of the target cell has been activated.</para>
        /// </summary>
        public CipheringAlgorithm? OptionalcipheringAlgorithm 
        { 
            get; 
            internal set; 
        }
        
        /// <summary>
        /// <para>Tag: tag</para>
        /// </summary>
        public byte _choice_2
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// <para>Optional: complete</para>
        /// </summary>
        public Tagcomplete Optionalcomplete 
        { 
            get; 
            internal set; 
        }

        /// <summary>
        /// <para>Optional: preconfiguration</para>
        /// </summary>
        public Tagpreconfiguration Optionalpreconfiguration 
        { 
            get; 
            internal set; 
        }
        
        /// <summary>
        /// <para>This field indicates the absolute maximum allowed UE output power on the DPCCH in a cell after handover.</para>
        /// </summary>
        public IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power 
        { 
            get; 
            internal set; 
        }

        /// <summary>
        /// Method to decode IeHandoverToUTRANCommand_r3_IEs PDU
        /// </summary>
        /// <param name="frame">Frame received over the air</param>
        /// <param name="cursor">Cursor holding the present bit position in the frame</param>
        /// <param name="context">Holds the references for plugins and message types</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            IeU_RNTI_Short newU_RNTI = new IeU_RNTI_Short();
            newU_RNTI.Decode(frame, cursor, context);
            this.new_U_RNTI = newU_RNTI;
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
            {
                IeActivationTime dummy = new IeActivationTime();
                dummy.Decode(frame, cursor, context);
                this.Optionaldummy = dummy;
            }
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
            {
                uint optionalcipheringAlgorithmTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                OptionalcipheringAlgorithm = (CipheringAlgorithm)optionalcipheringAlgorithmTemp;
            }
            
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_2)
            {
                case 0:
                    Tagcomplete complete = new Tagcomplete();
                    complete.Decode(frame, cursor, context);
                    Optionalcomplete = complete;
                    break;
                case 1:
                    Tagpreconfiguration preconfiguration = new Tagpreconfiguration();
                    preconfiguration.Decode(frame, cursor, context);
                    Optionalpreconfiguration = preconfiguration;
                    break;
                default:
                    break;
            }
            
            IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
            maxAllowedUL_TX_Power.Decode(frame, cursor, context);
            this.maxAllowedUL_TX_Power = maxAllowedUL_TX_Power;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]	
        public class Tagcomplete
        {
            /// <summary>
            /// <para>This IE is not used and shall be ignored by the receiver.</para>
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This information element defines all service related information for the SRB as well as for the RABs supported by the target cell.</para>
            /// </summary>
            public IeSRB_InformationSetupList srb_InformationSetupList 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This information element defines all service related information for the RABs supported by the target cell. There shall be a srb_RBInformationSetupList entry for each SRB that is setup.</para>
            /// </summary>
            public IeRAB_InformationSetupList Optionalrab_InformationSetupList 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This information element defines the UL Common transport channel information in the target cell.</para>
            /// </summary>
            public IeUL_CommonTransChInfo ul_CommonTransChInfo 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This IE defines all UL transport channels to be added or reconfigured indicating the TFS for TFCS sizes up to 16 Transport Format Combinations. The UE shall consider these lists as complete lists of transport channels being set up.</para>
            /// </summary>
            public IeUL_AddReconfTransChInfoList ul_AddReconfTransChInfoList 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// <para>This IE provides the downlink common transport channel information applicable for both FDD and TDD. It is the same for all DL transport channels.</para>
            /// </summary>
            public IeDL_CommonTransChInfo dl_CommonTransChInfo 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This IE defines all DL transport channel to be added or reconfigured indicating the TFS for up to 16 Transport Format Combinations (TFC). The UE shall consider these lists as complete lists of transport channels being setup for (re)configuration.</para>
            /// </summary>
            public IeDL_AddReconfTransChInfoList dl_AddReconfTransChInfoList 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This IE defines which DPCCH, F-DPCH, DPDCH, DPCH, E-DPCCH and E-DPDCH formats are used by the UE. The UE is also provided with power levels relative to the TFCI field of the DPCCH/F-DPCH. Further, this IE identifies which uplink DPCH that is used as a reference for uplink timing and if there is an uplink DPCH in the case of the UE transmitting on an F-DPCH.</para>
            /// </summary>
            public IeUL_DPCH_Info ul_DPCH_Info 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>Tag: tag</para>
            /// </summary>
            public byte _choice_4
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// <para>Optional: fdd</para>
            /// </summary>
            public Tagfdd Optionalfdd 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// <para>Optional: tdd</para>
            /// </summary>
            public Tagtdd Optionaltdd 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This information element provides the downlink (DL) common physical channel information which is applicable for both FDD and TDD. It is the same for all DL physical channels.</para>
            /// </summary>
            public IeDL_CommonInformation dl_CommonInformation 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This information element provides the information on all the Radio Links in the Active Set in the new configuration. In addition this IE specifies, which DL DPCH's are reconfigured for each Radio Link.</para>
            /// </summary>
            public IeDL_InformationPerRL_List dl_InformationPerRL_List 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This information element provides all the frequency information in the Pre-Configuration configuration..</para>
            /// </summary>
            public IeFrequencyInfo frequencyInfo 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// Method to decode Tagcomplete PDU
            /// </summary>
            /// <param name="frame">Frame received over the air</param>
            /// <param name="cursor">Cursor holding the present bit position in the frame</param>
            /// <param name="context">Holds the references for plugins and message types</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagscomplete = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagscomplete = bitmapOfOptionalFlagscomplete;
                
                IeSRB_InformationSetupList srbInformationSetupList = new IeSRB_InformationSetupList();
                srbInformationSetupList.Decode(frame, cursor, context);
                this.srb_InformationSetupList = srbInformationSetupList;
                
                if(BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0)) 
                {
                    IeRAB_InformationSetupList rab_InformationSetupList = new IeRAB_InformationSetupList();
                    rab_InformationSetupList.Decode(frame, cursor, context);
                    this.Optionalrab_InformationSetupList = rab_InformationSetupList;
                }
                
                IeUL_CommonTransChInfo ul_CommonTransChInfo = new IeUL_CommonTransChInfo();
                ul_CommonTransChInfo.Decode(frame, cursor, context);
                this.ul_CommonTransChInfo = ul_CommonTransChInfo;
                
                IeUL_AddReconfTransChInfoList ul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
                ul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.ul_AddReconfTransChInfoList = ul_AddReconfTransChInfoList;
                
                IeDL_CommonTransChInfo dl_CommonTransChInfo = new IeDL_CommonTransChInfo();
                dl_CommonTransChInfo.Decode(frame, cursor, context);
                this.dl_CommonTransChInfo = dl_CommonTransChInfo;
                
                IeDL_AddReconfTransChInfoList dl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList();
                dl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.dl_AddReconfTransChInfoList = dl_AddReconfTransChInfoList;
                
                IeUL_DPCH_Info ul_DPCH_Info = new IeUL_DPCH_Info();
                ul_DPCH_Info.Decode(frame, cursor, context);
                this.ul_DPCH_Info = ul_DPCH_Info;
                
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch(_choice_4)
                {
                    case 0:
                        Tagfdd fdd = new Tagfdd();
                        fdd.Decode(frame, cursor, context);
                        Optionalfdd = fdd;
                        break;
                    case 1:
                        Tagtdd tdd = new Tagtdd();
                        tdd.Decode(frame, cursor, context);
                        Optionaltdd = tdd;
                        break;
                    default:
                        break;
                }
                
                IeDL_CommonInformation dl_CommonInformation = new IeDL_CommonInformation();
                dl_CommonInformation.Decode(frame, cursor, context);
                this.dl_CommonInformation = dl_CommonInformation;
                
                IeDL_InformationPerRL_List dl_InformationPerRL_List = new IeDL_InformationPerRL_List();
                dl_InformationPerRL_List.Decode(frame, cursor, context);
                this.dl_InformationPerRL_List = dl_InformationPerRL_List;
                
                IeFrequencyInfo frequencyInfo = new IeFrequencyInfo();
                frequencyInfo.Decode(frame, cursor, context);
                this.frequencyInfo = frequencyInfo;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]	
            public class Tagfdd
            {
                /// <summary>
                /// <para>This IE is not used and shall be ignored by the receiver.</para>
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// <para>This is for SDL dummy use only.</para>
                /// </summary>
                public IeDL_PDSCH_Information Optionaldummy 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// <para>This is for SDL dummy use only.</para>
                /// </summary>
                public IeCPCH_SetInfo Optionaldummy2 
                { 
                    get; 
                    internal set; 
                }

                /// <summary>
                /// Method to decode Tagfdd PDU
                /// </summary>
                /// <param name="frame">Frame received over the air</param>
                /// <param name="cursor">Cursor holding the present bit position in the frame</param>
                /// <param name="context">Holds the references for plugins and message types</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlagsfdd;
                    
                    if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) 
                    {
                        IeDL_PDSCH_Information dummy = new IeDL_PDSCH_Information();
                        dummy.Decode(frame, cursor, context);
                        this.Optionaldummy = dummy;
                    }
                    
                    if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1)) 
                    {
                        IeCPCH_SetInfo dummy2 = new IeCPCH_SetInfo();
                        dummy2.Decode(frame, cursor, context);
                        this.Optionaldummy2 = dummy2;
                    }
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]	
            public class Tagtdd
            {
                /// <summary>
                /// Method to decode Tagtdd PDU
                /// </summary>
                /// <param name="frame">Frame received over the air</param>
                /// <param name="cursor">Cursor holding the present bit position in the frame</param>
                /// <param name="context">Holds the references for plugins and message types</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]	
        public class Tagpreconfiguration
        {
            /// <summary>
            /// <para>This IE is not used and shall be ignored by the receiver.</para>
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagspreconfiguration 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>Tag: tag</para>
            /// </summary>
            public byte _choice_6
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// <para>Optional: predefinedConfigIdentity</para>
            /// </summary>
            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// <para>Optional: defaultConfig</para>
            /// </summary>
            public TagdefaultConfig OptionaldefaultConfig 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>This information element defines use of the RABs supported by the target cell after Reconfiguration.</para>
            /// </summary>
            public IeRAB_Info_Post Optionalrab_Info 
            { 
                get; 
                internal set; 
            }
            
            /// <summary>
            /// <para>Tag: tag</para>
            /// </summary>
            public byte _choice_8
            {
                get;
                internal set;
            }
            
            /// <summary>
            /// <para>Optional: fdd</para>
            /// </summary>
            public Tagfdd_1 Optionalfdd_1 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// <para>Optional: tdd</para>
            /// </summary>
            public Tagtdd_1 Optionaltdd_1 
            { 
                get; 
                internal set; 
            }

            /// <summary>
            /// Method to decode Tagpreconfiguration PDU
            /// </summary>
            /// <param name="frame">Frame received over the air</param>
            /// <param name="cursor">Cursor holding the present bit position in the frame</param>
            /// <param name="context">Holds the references for plugins and message types</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagspreconfiguration = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagspreconfiguration.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagspreconfiguration = bitmapOfOptionalFlagspreconfiguration;
                
                _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch(_choice_6)
                {
                    case 0:
                        IePredefinedConfigIdentity predefinedConfigIdentity = new IePredefinedConfigIdentity();
                        predefinedConfigIdentity.Decode(frame, cursor, context);
                        this.OptionalpredefinedConfigIdentity = predefinedConfigIdentity;
                        break;
                    case 1:
                        TagdefaultConfig defaultConfig = new TagdefaultConfig();
                        defaultConfig.Decode(frame, cursor, context);
                        this.OptionaldefaultConfig = defaultConfig;
                        break;
                    default:
                        break;
                }
                
                if(BitmapOfOptionalFlagspreconfiguration.BitFlagIsValidAndEnabled(0)) 
                {
                    IeRAB_Info_Post rab_Info = new IeRAB_Info_Post();
                    rab_Info.Decode(frame, cursor, context);
                    this.Optionalrab_Info = rab_Info;
                }
                
                _choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch(_choice_8)
                {
                    case 0:
                        Tagfdd_1 fdd_1 = new Tagfdd_1();
                        fdd_1.Decode(frame, cursor, context);
                        this.Optionalfdd_1 = fdd_1;
                        break;
                    case 1:
                        Tagtdd_1 tdd_1 = new Tagtdd_1();
                        tdd_1.Decode(frame, cursor, context);
                        this.Optionaltdd_1 = tdd_1;
                        break;
                    default:
                        break;
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]	
            public class TagdefaultConfig
            {
                /// <summary>
                /// <para>This IE indicates to the UE if the system is operating in FDD or TDD mode. This IE indicates to the UE if the UE shall use TFCI [25.211] or blind transport format detection.</para>
                /// </summary>
                public DefaultConfigMode defaultConfigMode 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// <para>This IE defines identity for the default configuration.</para>
                /// </summary>
                public IeDefaultConfigIdentity defaultConfigIdentity 
                { 
                    get; 
                    internal set; 
                }

                /// <summary>
                /// Method to decode TagdefaultConfig PDU
                /// </summary>
                /// <param name="frame">Frame received over the air</param>
                /// <param name="cursor">Cursor holding the present bit position in the frame</param>
                /// <param name="context">Holds the references for plugins and message types</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    uint defaultConfigModeTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    defaultConfigMode = (DefaultConfigMode)defaultConfigModeTemp;
                    
                    IeDefaultConfigIdentity defaultConfigIdentity = new IeDefaultConfigIdentity();
                    defaultConfigIdentity.Decode(frame, cursor, context);
                    this.defaultConfigIdentity = defaultConfigIdentity;
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]	
            public class Tagfdd_1
            {
                /// <summary>
                /// <para>This information element defines which DPCCH, F-DPCH, DPDCH, DPCH, E-DPCCH, E-DPDCH formats and information is used by the UE. The UE is also provided with power levels relative to the TFCI field of the DPCCH/F-DPCH. Further, this IE identifies which uplink DPCH that is used as a reference for uplink timing and if an uplink DPCH exists in the case of the UE transmitting on an F-DPCH. For further clarification and the pre-defined default value refer to [7, section 7].</para>
                /// </summary>
                public IeUL_DPCH_InfoPostFDD ul_DPCH_Info 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// <para>This information element provides the downlink (DL) common physical channel information after reconfiguration.</para>
                /// </summary>
                public IeDL_CommonInformationPost dl_CommonInformationPost 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// <para>This information element defines the new information on all the Radio Links in the Active Set after Reconfiguration. For further clarification and the pre-defined configurations refer to [7, section 7].</para>
                /// </summary>
                public IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_List 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// <para>This information element provides the FDD Frequency Information Element after Reconfiguration.</para>
                /// </summary>
                public IeFrequencyInfoFDD frequencyInfo 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// Method to decode Tagfdd_1 PDU
                /// </summary>
                /// <param name="frame">Frame received over the air</param>
                /// <param name="cursor">Cursor holding the present bit position in the frame</param>
                /// <param name="context">Holds the references for plugins and message types</param>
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
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]	
            public class Tagtdd_1
            {
                /// <summary>
                /// <para>This information element defines which DPCH's (el. DPCCH, F-DPCH, DPDCH, DPCH, E-DPCCH and E-DPDCH) formats and information is used by the UE. Further, this IE identifies which uplink DPCH that is used as a reference for uplink timing. It also specifies the related common information to the dedicated resources of a UE in TDD mode. For further information see [1], [13], [25.221] and [25.222].</para>
                /// </summary>
                public IeUL_DPCH_InfoPostTDD ul_DPCH_Info 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// <para>This information element provides the downlink (DL) common physical channel information after reconfiguration.</para>
                /// </summary>
                public IeDL_CommonInformationPost dl_CommonInformationPost 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// <para>This information element defines the new configuration of the DL DPCH for the Radio Link after Reconfiguration.</para>
                /// </summary>
                public IeDL_InformationPerRL_PostTDD dl_InformationPerRL 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// <para>This information element provides the TDD Frequency Information Element after Reconfiguration.</para>
                /// </summary>
                public IeFrequencyInfoTDD frequencyInfo 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// <para>This information element provides the transmit power of the Primary CCPCH.</para>
                /// </summary>
                public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power 
                { 
                    get; 
                    internal set; 
                }
                
                /// <summary>
                /// Method to decode Tagtdd_1 PDU
                /// </summary>
                /// <param name="frame">Frame received over the air</param>
                /// <param name="cursor">Cursor holding the present bit position in the frame</param>
                /// <param name="context">Holds the references for plugins and message types</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeUL_DPCH_InfoPostTDD ul_DPCH_Info = new IeUL_DPCH_InfoPostTDD();
                    ul_DPCH_Info.Decode(frame, cursor, context);
                    this.ul_DPCH_Info = ul_DPCH_Info;
                    
                    IeDL_CommonInformationPost dl_CommonInformationPost = new IeDL_CommonInformationPost();
                    dl_CommonInformationPost.Decode(frame, cursor, context);
                    this.dl_CommonInformationPost = dl_CommonInformationPost;
                    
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
        }
    }
}
