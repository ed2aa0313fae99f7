namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    


    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRAT_UE_RadioAccessCapability_v690ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }

        public IeDummyIE OptionalsupportOfInter_RAT_PS_Handover { get;  internal set; }

        public IeGSM_MS_RadioAccessCapability gsm_MS_RadioAccessCapability { get;  internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            	IeDummyIE optionalsupportOfInter_RAT_PS_Handover = new IeDummyIE();
            optionalsupportOfInter_RAT_PS_Handover.Decode(frame, cursor, context);
            this.OptionalsupportOfInter_RAT_PS_Handover = optionalsupportOfInter_RAT_PS_Handover;
            }
            IeGSM_MS_RadioAccessCapability gsm_MS_RadioAccessCapability = new IeGSM_MS_RadioAccessCapability();
            gsm_MS_RadioAccessCapability.Decode(frame, cursor, context);
            this.gsm_MS_RadioAccessCapability = gsm_MS_RadioAccessCapability;
        }

    }




    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DCH_RL_InfoNewServingCell
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }

        public IePrimaryCPICH_Info primaryCPICH_Info { get;  internal set; }

        public IeE_AGCH_Information e_AGCH_Information { get;  internal set; }

        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagservingGrant
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsservingGrant { get;  internal set; }

            public byte? Optionalvalue { get;  internal set; }

            public byte primary_Secondary_GrantSelector { get;  internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsservingGrant = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsservingGrant.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsservingGrant = bitmapOfOptionalFlagsservingGrant;
                
                if(BitmapOfOptionalFlagsservingGrant.BitFlagIsValidAndEnabled(0))
                {
                	this.Optionalvalue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                }
                this.primary_Secondary_GrantSelector = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

        }

        public TagservingGrant OptionalservingGrant { get;  internal set; }

        public IeE_DPCCH_DPCCH_PowerOffset Optionale_DPCCH_DPCCH_PowerOffset { get;  internal set; }

        public IeE_DPDCH_Reference_E_TFCIList Optionalreference_E_TFCIs { get;  internal set; }

        public byte? OptionalpowerOffsetForSchedInfo { get;  internal set; }

        public byte? OptionalthreeIndexStepThreshold { get;  internal set; }

        public byte? OptionaltwoIndexStepThreshold { get;  internal set; }

        public IeE_HICH_Information Optionale_HICH_Information { get;  internal set; }

        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage_RGCH_Info
        {
            public byte _choice_2 { get;  internal set; }

            public IeE_RGCH_Information Optionale_RGCH_Information { get;  internal set; }

            
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagreleaseIndicator
            {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                }
            }

            public TagreleaseIndicator OptionalreleaseIndicator { get;  internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                	case 0: // e_RGCH_Information
                {
                	IeE_RGCH_Information e_RGCH_Information = new IeE_RGCH_Information();
                e_RGCH_Information.Decode(frame, cursor, context);
                this.Optionale_RGCH_Information = e_RGCH_Information;
                break;
                }
                	case 1: // releaseIndicator
                {
                	Tage_RGCH_Info.TagreleaseIndicator releaseIndicator = new Tage_RGCH_Info.TagreleaseIndicator();
                releaseIndicator.Decode(frame, cursor, context);
                this.OptionalreleaseIndicator = releaseIndicator;
                break;
                }
                   default:
                        break;
                } // switch (_choice_2)
            }

        }

        public Tage_RGCH_Info Optionale_RGCH_Info { get;  internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 8);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            IePrimaryCPICH_Info primaryCPICH_Info = new IePrimaryCPICH_Info();
            primaryCPICH_Info.Decode(frame, cursor, context);
            this.primaryCPICH_Info = primaryCPICH_Info;
            
            IeE_AGCH_Information e_AGCH_Information = new IeE_AGCH_Information();
            e_AGCH_Information.Decode(frame, cursor, context);
            this.e_AGCH_Information = e_AGCH_Information;
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            	IeE_DCH_RL_InfoNewServingCell.TagservingGrant optionalservingGrant = new IeE_DCH_RL_InfoNewServingCell.TagservingGrant();
            optionalservingGrant.Decode(frame, cursor, context);
            this.OptionalservingGrant = optionalservingGrant;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
            	IeE_DPCCH_DPCCH_PowerOffset e_DPCCH_DPCCH_PowerOffset = new IeE_DPCCH_DPCCH_PowerOffset();
            e_DPCCH_DPCCH_PowerOffset.Decode(frame, cursor, context);
            this.Optionale_DPCCH_DPCCH_PowerOffset = e_DPCCH_DPCCH_PowerOffset;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
            	IeE_DPDCH_Reference_E_TFCIList reference_E_TFCIs = new IeE_DPDCH_Reference_E_TFCIList();
            reference_E_TFCIs.Decode(frame, cursor, context);
            this.Optionalreference_E_TFCIs = reference_E_TFCIs;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
            	this.OptionalpowerOffsetForSchedInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
            	this.OptionalthreeIndexStepThreshold = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
            	this.OptionaltwoIndexStepThreshold = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
            	IeE_HICH_Information e_HICH_Information = new IeE_HICH_Information();
            e_HICH_Information.Decode(frame, cursor, context);
            this.Optionale_HICH_Information = e_HICH_Information;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
            	IeE_DCH_RL_InfoNewServingCell.Tage_RGCH_Info e_RGCH_Info = new IeE_DCH_RL_InfoNewServingCell.Tage_RGCH_Info();
            e_RGCH_Info.Decode(frame, cursor, context);
            this.Optionale_RGCH_Info = e_RGCH_Info;
            }
        }

    }



    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDomainSpecificAccessRestrictionForSharedNetwork_v670ext
    {
        public byte _choice_2 { get;  internal set; }

        public IeDomainSpecificAccessRestrictionList_v670ext OptionaldomainSpecificAccessRestictionList { get;  internal set; }

        public IeDomainSpecificAccessRestrictionParam_v670ext OptionaldomainSpecificAccessRestictionParametersForAll { get;  internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
            	case 0: // domainSpecificAccessRestictionList
            {
            	IeDomainSpecificAccessRestrictionList_v670ext domainSpecificAccessRestictionList = new IeDomainSpecificAccessRestrictionList_v670ext();
            domainSpecificAccessRestictionList.Decode(frame, cursor, context);
            this.OptionaldomainSpecificAccessRestictionList = domainSpecificAccessRestictionList;
            break;
            }
            	case 1: // domainSpecificAccessRestictionParametersForAll
            {
            	IeDomainSpecificAccessRestrictionParam_v670ext domainSpecificAccessRestictionParametersForAll = new IeDomainSpecificAccessRestrictionParam_v670ext();
            domainSpecificAccessRestictionParametersForAll.Decode(frame, cursor, context);
            this.OptionaldomainSpecificAccessRestictionParametersForAll = domainSpecificAccessRestictionParametersForAll;
            break;
            }
               default:
                    break;
            } // switch (_choice_2)
        }

    }




    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType5_v8b0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }

        public IeDummyIE OptionaltresetUsageIndicator { get;  internal set; }

        public IeUpPCHposition_LCR OptionalupPCHpositionInfo { get;  internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            	IeDummyIE optionaltresetUsageIndicator = new IeDummyIE();
            optionaltresetUsageIndicator.Decode(frame, cursor, context);
            this.OptionaltresetUsageIndicator = optionaltresetUsageIndicator;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
            	IeUpPCHposition_LCR optionalupPCHpositionInfo = new IeUpPCHposition_LCR();
            optionalupPCHpositionInfo.Decode(frame, cursor, context);
            this.OptionalupPCHpositionInfo = optionalupPCHpositionInfo;
            }
        }
    }



    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_InformationSetupList_r7
    {
        public byte _sequence_1_size { get;  internal set; }

        private ReadOnlyCollection<IeRAB_InformationSetup_r7> m__sequence_1;
        public ReadOnlyCollection<IeRAB_InformationSetup_r7> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_r7>(new List<IeRAB_InformationSetup_r7>());
                }
                return m__sequence_1;
            }

            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
        {
            this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int __capacity = (this._sequence_1_size > 16 ? 16 : this._sequence_1_size);
            List<IeRAB_InformationSetup_r7> __sequence_1list = new List<IeRAB_InformationSetup_r7>( __capacity );
            for(int i = 0; (i < 16) && (i < _sequence_1_size); i++)
            {
                IeRAB_InformationSetup_r7 _sequence_1 = new IeRAB_InformationSetup_r7();
                _sequence_1.Decode(frame, cursor, context );
                __sequence_1list.Add(_sequence_1);
            } // for (...)
            this._sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_r7>(__sequence_1list);
        }
    }




    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_InformationSetupList_r6
    {
        public byte _sequence_1_size { get;  internal set; }

        private ReadOnlyCollection<IeRAB_InformationSetup_r6> m__sequence_1;
        public ReadOnlyCollection<IeRAB_InformationSetup_r6> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_r6>(new List<IeRAB_InformationSetup_r6>());
                }
                return m__sequence_1;
            }

            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
        {
            this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int __capacity = (this._sequence_1_size > 16 ? 16 : this._sequence_1_size);
            List<IeRAB_InformationSetup_r6> __sequence_1list = new List<IeRAB_InformationSetup_r6>( __capacity );
            for(int i = 0; (i < 16) && (i < _sequence_1_size); i++)
            {
                IeRAB_InformationSetup_r6 _sequence_1 = new IeRAB_InformationSetup_r6();
                _sequence_1.Decode(frame, cursor, context );
                __sequence_1list.Add(_sequence_1);
            } // for (...)
            this._sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_r6>(__sequence_1list);
        }
    }




    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_InformationSetupList_r5
    {
        public byte _sequence_1_size { get;  internal set; }

        private ReadOnlyCollection<IeRAB_InformationSetup_r5> m__sequence_1;
        public ReadOnlyCollection<IeRAB_InformationSetup_r5> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_r5>(new List<IeRAB_InformationSetup_r5>());
                }
                return m__sequence_1;
            }

            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
        {
            this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int __capacity = (this._sequence_1_size > 16 ? 16 : this._sequence_1_size);
            List<IeRAB_InformationSetup_r5> __sequence_1list = new List<IeRAB_InformationSetup_r5>( __capacity );
            for(int i = 0; (i < 16) && (i < _sequence_1_size); i++)
            {
                IeRAB_InformationSetup_r5 _sequence_1 = new IeRAB_InformationSetup_r5();
                _sequence_1.Decode(frame, cursor, context );
                __sequence_1list.Add(_sequence_1);
            } // for (...)
            this._sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_r5>(__sequence_1list);
        }
    }




    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_InformationSetupList_r4
    {
        public byte _sequence_1_size { get;  internal set; }

        private ReadOnlyCollection<IeRAB_InformationSetup_r4> m__sequence_1;
        public ReadOnlyCollection<IeRAB_InformationSetup_r4> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_r4>(new List<IeRAB_InformationSetup_r4>());
                }
                return m__sequence_1;
            }

            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
        {
            this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            int __capacity = (this._sequence_1_size > 16 ? 16 : this._sequence_1_size);
            List<IeRAB_InformationSetup_r4> __sequence_1list = new List<IeRAB_InformationSetup_r4>( __capacity );
            for(int i = 0; (i < 16) && (i < _sequence_1_size); i++)
            {
                IeRAB_InformationSetup_r4 _sequence_1 = new IeRAB_InformationSetup_r4();
                _sequence_1.Decode(frame, cursor, context );
                __sequence_1list.Add(_sequence_1);
            } // for (...)
            this._sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_r4>(__sequence_1list);
        }
    }




    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePDCP_Capability_r5_ext2
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }

        public IeDummyIE OptionallosslessDLRLC_PDUSizeChange { get;  internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            	IeDummyIE optionallosslessDLRLC_PDUSizeChange = new IeDummyIE();
            optionallosslessDLRLC_PDUSizeChange.Decode(frame, cursor, context);
            this.OptionallosslessDLRLC_PDUSizeChange = optionallosslessDLRLC_PDUSizeChange;
            }
        }
    }



    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTRAN_TDD_FrequencyList
    {
        public byte _sequence_1_size { get;  internal set; }

        private ReadOnlyCollection<IeUTRAN_TDD_Frequency> m__sequence_1;
        public ReadOnlyCollection<IeUTRAN_TDD_Frequency> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeUTRAN_TDD_Frequency>(new List<IeUTRAN_TDD_Frequency>());
                }
                return m__sequence_1;
            }

            internal set { m__sequence_1 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context )
        {
            this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int __capacity = (this._sequence_1_size > 8 ? 8 : this._sequence_1_size);
            List<IeUTRAN_TDD_Frequency> __sequence_1list = new List<IeUTRAN_TDD_Frequency>( __capacity );
            for(int i = 0; (i < 8) && (i < _sequence_1_size); i++)
            {
                IeUTRAN_TDD_Frequency _sequence_1 = new IeUTRAN_TDD_Frequency();
                _sequence_1.Decode(frame, cursor, context );
                __sequence_1list.Add(_sequence_1);
            } // for (...)
            this._sequence_1 = new ReadOnlyCollection<IeUTRAN_TDD_Frequency>(__sequence_1list);
        }
    }



    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_PFLInfo
    {
        public IeFrequencyInfo containedType { get;  internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeFrequencyInfo containedType = new IeFrequencyInfo();
            containedType.Decode(frame, cursor, context);
            this.containedType = containedType;
        }
    }





    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_v6b0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }

        public IeDummyIE OptionalsupportForSIB11bis { get;  internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            	IeDummyIE optionalsupportForSIB11bis = new IeDummyIE();
            optionalsupportForSIB11bis.Decode(frame, cursor, context);
            this.OptionalsupportForSIB11bis = optionalsupportForSIB11bis;
            }
        }
    }



    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRL_AdditionInformation_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }

        public IePrimaryCPICH_Info primaryCPICH_Info { get;  internal set; }

        public IeCellIdentity Optionalcell_Id { get;  internal set; }

        public byte _choice_2 { get;  internal set; }

        public IeDL_DPCH_InfoPerRL_r5 Optionaldl_DPCH_InfoPerRL { get;  internal set; }

        public IeDL_FDPCH_InfoPerRL_r7 Optionaldl_FDPCH_InfoPerRL { get;  internal set; }

        public IeE_HICH_Information_r11 Optionale_HICH_Information { get;  internal set; }

        public IeE_RGCH_Information Optionale_RGCH_Information { get;  internal set; }

        public IeF_TPICH_Information Optionalf_TPICH_Information { get;  internal set; }

        public IeTargetCellPreconfigInfo_r11 OptionaltargetCellPreconfigInfo { get;  internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            IePrimaryCPICH_Info primaryCPICH_Info = new IePrimaryCPICH_Info();
            primaryCPICH_Info.Decode(frame, cursor, context);
            this.primaryCPICH_Info = primaryCPICH_Info;
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            	IeCellIdentity optionalcell_Id = new IeCellIdentity();
            optionalcell_Id.Decode(frame, cursor, context);
            this.Optionalcell_Id = optionalcell_Id;
            }
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
            	case 0: // dl_DPCH_InfoPerRL
            {
            	IeDL_DPCH_InfoPerRL_r5 dl_DPCH_InfoPerRL = new IeDL_DPCH_InfoPerRL_r5();
            dl_DPCH_InfoPerRL.Decode(frame, cursor, context);
            this.Optionaldl_DPCH_InfoPerRL = dl_DPCH_InfoPerRL;
            break;
            }
            	case 1: // dl_FDPCH_InfoPerRL
            {
            	IeDL_FDPCH_InfoPerRL_r7 dl_FDPCH_InfoPerRL = new IeDL_FDPCH_InfoPerRL_r7();
            dl_FDPCH_InfoPerRL.Decode(frame, cursor, context);
            this.Optionaldl_FDPCH_InfoPerRL = dl_FDPCH_InfoPerRL;
            break;
            }
               default:
                    break;
            } // switch (_choice_2)
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
            	IeE_HICH_Information_r11 e_HICH_Information = new IeE_HICH_Information_r11();
            e_HICH_Information.Decode(frame, cursor, context);
            this.Optionale_HICH_Information = e_HICH_Information;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
            	IeE_RGCH_Information e_RGCH_Information = new IeE_RGCH_Information();
            e_RGCH_Information.Decode(frame, cursor, context);
            this.Optionale_RGCH_Information = e_RGCH_Information;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
            	IeF_TPICH_Information f_TPICH_Information = new IeF_TPICH_Information();
            f_TPICH_Information.Decode(frame, cursor, context);
            this.Optionalf_TPICH_Information = f_TPICH_Information;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
            	IeTargetCellPreconfigInfo_r11 targetCellPreconfigInfo = new IeTargetCellPreconfigInfo_r11();
            targetCellPreconfigInfo.Decode(frame, cursor, context);
            this.OptionaltargetCellPreconfigInfo = targetCellPreconfigInfo;
            }
        }
    }
}
