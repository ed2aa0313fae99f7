using System;
using System.Text;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

    namespace NORRIRA.Decoder.Messages.L3
    {
    [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class IeRadioBearerReconfiguration_r4_IEs
        {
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
            public IeRAB_InformationReconfigList Optionalrab_InformationReconfigList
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
              [Serializable()]
              [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class Tagdummy
              {
            	public byte _choice_2
            	{
                            get;
                            internal set;
            	}
                    [Serializable()]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagfdd
                    {
                    		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
                    		{
                                get;
                                internal set;
                    		}
                            public IeCPCH_SetID Optionaldummy1
                            {
                                get;
                                internal set;
                            }
                            public IeDRAC_StaticInformationList Optionaldummy2
                            {
                                get;
                                internal set;
                            }
                        // Description: Decode function
                        // Decoding the data frame content
                        ///<remarks>This function is auto generated 
                        ///</remarks>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {

                            IeAsn1OptionalBitmap bitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                            bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                            BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlagsfdd;

                            if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                            {
                                IeCPCH_SetID iecpch_setid = new IeCPCH_SetID();
                                iecpch_setid.Decode(frame, cursor, context);
                                Optionaldummy1 = iecpch_setid;
                            }

                            if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                            {
                                IeDRAC_StaticInformationList iedrac_staticinformationlist = new IeDRAC_StaticInformationList();
                                iedrac_staticinformationlist.Decode(frame, cursor, context);
                                Optionaldummy2 = iedrac_staticinformationlist;
                            }
                        }
                    }
                    [Serializable()]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagtdd
                    {
                        // Description: Decode function
                        // Decoding the data frame content
                        ///<remarks>This function is auto generated 
                        ///</remarks>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        }
                    }
                    	        public Tagfdd Optionalfdd
                        {
                          get;
                          internal set;
                        }
                    	        public Tagtdd Optionaltdd
                        {
                          get;
                          internal set;
                        }
                // Description: Decode function
                // Decoding the data frame content
                ///<remarks>This function is auto generated 
                ///</remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
            		_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            		switch(_choice_2 )
            		{
            			case (byte)0:
            			{
                            Tagfdd iefdd = new Tagfdd();
                            iefdd.Decode(frame, cursor, context);
                            Optionalfdd = iefdd;
            			}
            			break;
            			case (byte)1:
            			{
                            Tagtdd ietdd = new Tagtdd();
                            ietdd.Decode(frame, cursor, context);
                            Optionaltdd = ietdd;
            			}
            			break;            default:
                    break;
                    }
                }
              }
            public Tagdummy Optionaldummy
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
    		public byte _choice_4
    		{
                get;
                internal set;
    		}
              [Serializable()]
              [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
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
                // Description: Decode function
                // Decoding the data frame content
                ///<remarks>This function is auto generated 
                ///</remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsfdd_1 = bitmapOfOptionalFlagsfdd_1;

                    if (BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
                    {
                        IeDL_PDSCH_Information iedl_pdsch_information = new IeDL_PDSCH_Information();
                        iedl_pdsch_information.Decode(frame, cursor, context);
                        Optionaldummy = iedl_pdsch_information;
                    }
                }
              }
              [Serializable()]
              [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class Tagtdd_1
              {
                // Description: Decode function
                // Decoding the data frame content
                ///<remarks>This function is auto generated 
                ///</remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
              }
    	        public Tagfdd_1 Optionalfdd_1
              {
                get;
                internal set;
              }
    	        public Tagtdd_1 Optionaltdd_1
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
        // Description: Decode function
        // Decoding the data frame content
        ///<remarks>This function is auto generated 
        ///</remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 24);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo ieintegrityprotectionmodeinfo = new IeIntegrityProtectionModeInfo();
                ieintegrityprotectionmodeinfo.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = ieintegrityprotectionmodeinfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo ieciphering_mode_info = new IeCipheringModeInfo();
                ieciphering_mode_info.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = ieciphering_mode_info;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime ieactivationtime = new IeActivationTime();
                ieactivationtime.Decode(frame, cursor, context);
                OptionalactivationTime = ieactivationtime;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeU_RNTI ienew_u_rnti = new IeU_RNTI();
                ienew_u_rnti.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = ienew_u_rnti;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeC_RNTI ienew_c_rnti = new IeC_RNTI();
                ienew_c_rnti.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = ienew_c_rnti;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeDSCH_RNTI ienew_dsch_rnti = new IeDSCH_RNTI();
                ienew_dsch_rnti.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = ienew_dsch_rnti;
            }
    		Int32 dummy;
    		dummy = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
    		rrc_StateIndicator = (RRC_StateIndicator)dummy;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeUTRAN_DRX_CycleLengthCoefficient ieutran_drx_cyclelengthcoefficient = new IeUTRAN_DRX_CycleLengthCoefficient();
                ieutran_drx_cyclelengthcoefficient.Decode(frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = ieutran_drx_cyclelengthcoefficient;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeCN_InformationInfo iecn_informationinfo = new IeCN_InformationInfo();
                iecn_informationinfo.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = iecn_informationinfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeURA_Identity ieura_identity = new IeURA_Identity();
                ieura_identity.Decode(frame, cursor, context);
                Optionalura_Identity = ieura_identity;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeRAB_InformationReconfigList ierab_informationreconfiglist = new IeRAB_InformationReconfigList();
                ierab_informationreconfiglist.Decode(frame, cursor, context);
                Optionalrab_InformationReconfigList = ierab_informationreconfiglist;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeRB_InformationReconfigList_r4 ierb_informationreconfiglist = new IeRB_InformationReconfigList_r4();
                ierb_informationreconfiglist.Decode(frame, cursor, context);
                Optionalrb_InformationReconfigList = ierb_informationreconfiglist;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeRB_InformationAffectedList ierb_informationaffectedlist = new IeRB_InformationAffectedList();
                ierb_informationaffectedlist.Decode(frame, cursor, context);
                Optionalrb_InformationAffectedList = ierb_informationaffectedlist;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeUL_CommonTransChInfo_r4 ieul_commontranschinfo = new IeUL_CommonTransChInfo_r4();
                ieul_commontranschinfo.Decode(frame, cursor, context);
                Optionalul_CommonTransChInfo = ieul_commontranschinfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeUL_DeletedTransChInfoList ieul_deletedtranschinfolist = new IeUL_DeletedTransChInfoList();
                ieul_deletedtranschinfolist.Decode(frame, cursor, context);
                Optionalul_deletedTransChInfoList = ieul_deletedtranschinfolist;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                IeUL_AddReconfTransChInfoList ieul_addreconftranschinfolist = new IeUL_AddReconfTransChInfoList();
                ieul_addreconftranschinfolist.Decode(frame, cursor, context);
                Optionalul_AddReconfTransChInfoList = ieul_addreconftranschinfolist;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                Tagdummy ietagdummy = new Tagdummy();
                ietagdummy.Decode(frame, cursor, context);
                Optionaldummy = ietagdummy;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDL_CommonTransChInfo_r4 iedl_commontranschinfo = new IeDL_CommonTransChInfo_r4();
                iedl_commontranschinfo.Decode(frame, cursor, context);
                Optionaldl_CommonTransChInfo = iedl_commontranschinfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeDL_DeletedTransChInfoList iedl_deletedtranschinfolist = new IeDL_DeletedTransChInfoList();
                iedl_deletedtranschinfolist.Decode(frame, cursor, context);
                Optionaldl_DeletedTransChInfoList = iedl_deletedtranschinfolist;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeDL_AddReconfTransChInfoList_r4 iedl_addreconftranschinfolist = new IeDL_AddReconfTransChInfoList_r4();
                iedl_addreconftranschinfolist.Decode(frame, cursor, context);
                Optionaldl_AddReconfTransChInfoList = iedl_addreconftranschinfolist;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeFrequencyInfo iefrequencyinfo = new IeFrequencyInfo();
                iefrequencyinfo.Decode(frame, cursor, context);
                OptionalfrequencyInfo = iefrequencyinfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeMaxAllowedUL_TX_Power iemaxallowedul_tx_power = new IeMaxAllowedUL_TX_Power();
                iemaxallowedul_tx_power.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = iemaxallowedul_tx_power;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeUL_ChannelRequirement_r4 ieul_channelrequirement = new IeUL_ChannelRequirement_r4();
                ieul_channelrequirement.Decode(frame, cursor, context);
                Optionalul_ChannelRequirement = ieul_channelrequirement;
            }
    		_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    		switch(_choice_4 )
    		{
    			case (byte)0:
    			{
                    Tagfdd_1 iefdd = new Tagfdd_1();
                    iefdd.Decode(frame, cursor, context);
                    Optionalfdd_1 = iefdd;
    			}
    			break;
    			case (byte)1:
    			{
                    Tagtdd_1 ietdd = new Tagtdd_1();
                    ietdd.Decode(frame, cursor, context);
                    Optionaltdd_1 = ietdd;
    			}
    			break;            default:
            break;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeDL_CommonInformation_r4 iedl_commoninformation = new IeDL_CommonInformation_r4();
                iedl_commoninformation.Decode(frame, cursor, context);
                Optionaldl_CommonInformation = iedl_commoninformation;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeDL_InformationPerRL_List_r4 iedl_informationperrl_list = new IeDL_InformationPerRL_List_r4();
                iedl_informationperrl_list.Decode(frame, cursor, context);
                Optionaldl_InformationPerRL_List = iedl_informationperrl_list;
            }
        }
        }

    }
