namespace NORRIRA.Decoder.Messages.L3
{
    using Messages.SharedUtility;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeS_DPCCH_DPCCH_PowerOffset
    {
        
        
        public byte S_DPCCH_DPCCH_PowerOffset
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.S_DPCCH_DPCCH_PowerOffset = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeEUTRA_FrequencyInfo_r11
    {
        public EUTRA_MeasurementBandwidth? OptionalmeasurementBandwidth
        {
            get;
            internal set;
        }

        public IeEARFCN earfcn
        {
            get;
            internal set;
        }

        public IeEARFCNExtension OptionalearfcnExt
        {
            get;
            internal set;
        }

        public IeEUTRA_BlacklistedCellPerFreqList Optionaleutra_blackListedCellList
        {
            get;
            internal set;
        }

        public IeDummyIE OptionalwidebandRSRQMeasurements
        {
            get;
            internal set;
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsLocal;
            
            IeEARFCN earfcnLocal = new IeEARFCN();
            earfcnLocal.Decode(frame, cursor, context);
            this.earfcn = earfcnLocal;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
               IeEARFCNExtension OptionalearfcnExtLocal = new IeEARFCNExtension();
               OptionalearfcnExtLocal.Decode(frame, cursor, context);
               this.OptionalearfcnExt = OptionalearfcnExtLocal;
            }

            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                int OptionalmeasurementBandwidthLocal = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionalmeasurementBandwidth = (EUTRA_MeasurementBandwidth?) OptionalmeasurementBandwidthLocal;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
               IeEUTRA_BlacklistedCellPerFreqList Optionaleutra_blackListedCellListLocal = new IeEUTRA_BlacklistedCellPerFreqList();
               Optionaleutra_blackListedCellListLocal.Decode(frame, cursor, context);
               this.Optionaleutra_blackListedCellList = Optionaleutra_blackListedCellListLocal;
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
               IeDummyIE OptionalwidebandRSRQMeasurementsLocal = new IeDummyIE();
               OptionalwidebandRSRQMeasurementsLocal.Decode(frame, cursor, context);
               this.OptionalwidebandRSRQMeasurements = OptionalwidebandRSRQMeasurementsLocal;
            }

        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeSCCPCH_ChannelisationCodeList
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        private ReadOnlyCollection<SCCPCH_ChannelisationCode> m__sequence_1;
        public ReadOnlyCollection<SCCPCH_ChannelisationCode> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<SCCPCH_ChannelisationCode>(new List<SCCPCH_ChannelisationCode>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte) (((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);
            var _sequence_1_Local = new List<SCCPCH_ChannelisationCode>(((ulong)_sequence_1_size > 16) ? 16 : (int)_sequence_1_size);
            for (int indx = 0; (indx < 16) && (indx < _sequence_1_size); indx++)
            {
                int _sequence_1ItemLocal = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                _sequence_1_Local.Add((SCCPCH_ChannelisationCode) _sequence_1ItemLocal);
            }
            this._sequence_1 = new ReadOnlyCollection<SCCPCH_ChannelisationCode>(_sequence_1_Local);
        
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeUplinkTimeslotsCodes_LCR_r7
    {
        public byte dynamicSFusage
        {
            get;
            internal set;
        }

        public IeIndividualTimeslotInfo_LCR_r4 firstIndividualTimeslotInfo
        {
            get;
            internal set;
        }

        public IeUL_TS_ChannelisationCodeList_r7 ul_TS_ChannelisationCodeList
        {
            get;
            internal set;
        }

        public byte _choice_2
        {
            get;
            internal set;
        }

        public TagnoMore OptionalnoMore
        {
            get;
            internal set;
        }

        public TagadditionalTimeslots OptionaladditionalTimeslots
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.dynamicSFusage = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            IeIndividualTimeslotInfo_LCR_r4 firstIndividualTimeslotInfoLocal = new IeIndividualTimeslotInfo_LCR_r4();
            firstIndividualTimeslotInfoLocal.Decode(frame, cursor, context);
            this.firstIndividualTimeslotInfo = firstIndividualTimeslotInfoLocal;

            IeUL_TS_ChannelisationCodeList_r7 ul_TS_ChannelisationCodeListLocal = new IeUL_TS_ChannelisationCodeList_r7();
            ul_TS_ChannelisationCodeListLocal.Decode(frame, cursor, context);
            this.ul_TS_ChannelisationCodeList = ul_TS_ChannelisationCodeListLocal;

            this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
    		              TagnoMore OptionalnoMoreLocal = new TagnoMore();
                      OptionalnoMoreLocal.Decode(frame, cursor, context);
                      this.OptionalnoMore = OptionalnoMoreLocal;
                        break;
	  	        
                case 1:
    		              TagadditionalTimeslots OptionaladditionalTimeslotsLocal = new TagadditionalTimeslots();
                      OptionaladditionalTimeslotsLocal.Decode(frame, cursor, context);
                      this.OptionaladditionalTimeslots = OptionaladditionalTimeslotsLocal;
                        break;
	  	        
                default:
                         
                        return; // END
            
            }
        
        }
    
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagnoMore
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagadditionalTimeslots
        {
            public byte _choice_4
            {
                get;
                internal set;
            }

            public Tagconsecutive Optionalconsecutive
            {
                get;
                internal set;
            }

            public TagtimeslotList OptionaltimeslotList
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:
    		              Tagconsecutive OptionalconsecutiveLocal = new Tagconsecutive();
                          OptionalconsecutiveLocal.Decode(frame, cursor, context);
                          this.Optionalconsecutive = OptionalconsecutiveLocal;
                            break;
	  	            
                    case 1:
    		              TagtimeslotList OptionaltimeslotListLocal = new TagtimeslotList();
                          OptionaltimeslotListLocal.Decode(frame, cursor, context);
                          this.OptionaltimeslotList = OptionaltimeslotListLocal;
                            break;
	  	            
                    default:
                             
                            return; // END
                
                }
            
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagconsecutive
            {
                public byte numAdditionalTimeslots
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.numAdditionalTimeslots = (byte) (((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
                }
            }
    
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagtimeslotList
            {
                public byte _sequence_1_size
                {
                    get;
                    internal set;
                }

                private ReadOnlyCollection<IeUplinkAdditionalTimeslots_LCR_r7> m__sequence_1;
                public ReadOnlyCollection<IeUplinkAdditionalTimeslots_LCR_r7> _sequence_1
                {
                    get
                    {
                        if (m__sequence_1 == null)
                        {
                            m__sequence_1 = new ReadOnlyCollection<IeUplinkAdditionalTimeslots_LCR_r7>(new List<IeUplinkAdditionalTimeslots_LCR_r7>());
                        }
                        return m__sequence_1;
                    }
                    internal set
                    {
                        m__sequence_1 = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this._sequence_1_size = (byte) (((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
                    var _sequence_1_Local = new List<IeUplinkAdditionalTimeslots_LCR_r7>(((ulong)_sequence_1_size > 5) ? 5 : (int)_sequence_1_size);
                    for (int indx = 0; (indx < 5) && (indx < _sequence_1_size); indx++)
                    {
                        IeUplinkAdditionalTimeslots_LCR_r7 _sequence_1ItemLocal = new IeUplinkAdditionalTimeslots_LCR_r7();
                        _sequence_1ItemLocal.Decode(frame, cursor, context);
                        _sequence_1_Local.Add(_sequence_1ItemLocal);
                    }
                    this._sequence_1 = new ReadOnlyCollection<IeUplinkAdditionalTimeslots_LCR_r7>(_sequence_1_Local);
                
                }
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeAddOrReconfMAC_renbebex_ReordQ_r9
    {
        public IeMAC_renbebex_AddReconfReordQ_List_r9 Optionalmac_renbebex_AddReconfQueue_List
        {
            get;
            internal set;
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsLocal;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
               IeMAC_renbebex_AddReconfReordQ_List_r9 Optionalmac_renbebex_AddReconfQueue_ListLocal = new IeMAC_renbebex_AddReconfReordQ_List_r9();
               Optionalmac_renbebex_AddReconfQueue_ListLocal.Decode(frame, cursor, context);
               this.Optionalmac_renbebex_AddReconfQueue_List = Optionalmac_renbebex_AddReconfQueue_ListLocal;
            }

        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeUplinkTimeslotsCodes_LCR_r4
    {
        public byte dynamicSFusage
        {
            get;
            internal set;
        }

        public IeIndividualTimeslotInfo_LCR_r4 firstIndividualTimeslotInfo
        {
            get;
            internal set;
        }

        public IeUL_TS_ChannelisationCodeList ul_TS_ChannelisationCodeList
        {
            get;
            internal set;
        }

        public byte _choice_2
        {
            get;
            internal set;
        }

        public TagnoMore OptionalnoMore
        {
            get;
            internal set;
        }

        public TagadditionalTimeslots OptionaladditionalTimeslots
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.dynamicSFusage = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            IeIndividualTimeslotInfo_LCR_r4 firstIndividualTimeslotInfoLocal = new IeIndividualTimeslotInfo_LCR_r4();
            firstIndividualTimeslotInfoLocal.Decode(frame, cursor, context);
            this.firstIndividualTimeslotInfo = firstIndividualTimeslotInfoLocal;

            IeUL_TS_ChannelisationCodeList ul_TS_ChannelisationCodeListLocal = new IeUL_TS_ChannelisationCodeList();
            ul_TS_ChannelisationCodeListLocal.Decode(frame, cursor, context);
            this.ul_TS_ChannelisationCodeList = ul_TS_ChannelisationCodeListLocal;

            this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
    		              TagnoMore OptionalnoMoreLocal = new TagnoMore();
                      OptionalnoMoreLocal.Decode(frame, cursor, context);
                      this.OptionalnoMore = OptionalnoMoreLocal;
                        break;
	  	        
                case 1:
    		              TagadditionalTimeslots OptionaladditionalTimeslotsLocal = new TagadditionalTimeslots();
                      OptionaladditionalTimeslotsLocal.Decode(frame, cursor, context);
                      this.OptionaladditionalTimeslots = OptionaladditionalTimeslotsLocal;
                        break;
	  	        
                default:
                         
                        return; // END
            
            }
        
        }
    
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagnoMore
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagadditionalTimeslots
        {
            public byte _choice_4
            {
                get;
                internal set;
            }

            public Tagconsecutive Optionalconsecutive
            {
                get;
                internal set;
            }

            public TagtimeslotList OptionaltimeslotList
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:
    		              Tagconsecutive OptionalconsecutiveLocal = new Tagconsecutive();
                          OptionalconsecutiveLocal.Decode(frame, cursor, context);
                          this.Optionalconsecutive = OptionalconsecutiveLocal;
                            break;
	  	            
                    case 1:
    		              TagtimeslotList OptionaltimeslotListLocal = new TagtimeslotList();
                          OptionaltimeslotListLocal.Decode(frame, cursor, context);
                          this.OptionaltimeslotList = OptionaltimeslotListLocal;
                            break;
	  	            
                    default:
                             
                            return; // END
                
                }
            
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class Tagconsecutive
            {
                public byte numAdditionalTimeslots
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.numAdditionalTimeslots = (byte) (((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
                }
            }
    
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagtimeslotList
            {
                public byte _sequence_1_size
                {
                    get;
                    internal set;
                }

                private ReadOnlyCollection<IeUplinkAdditionalTimeslots_LCR_r4> m__sequence_1;
                public ReadOnlyCollection<IeUplinkAdditionalTimeslots_LCR_r4> _sequence_1
                {
                    get
                    {
                        if (m__sequence_1 == null)
                        {
                            m__sequence_1 = new ReadOnlyCollection<IeUplinkAdditionalTimeslots_LCR_r4>(new List<IeUplinkAdditionalTimeslots_LCR_r4>());
                        }
                        return m__sequence_1;
                    }
                    internal set
                    {
                        m__sequence_1 = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this._sequence_1_size = (byte) (((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
                    var _sequence_1_Local = new List<IeUplinkAdditionalTimeslots_LCR_r4>(((ulong)_sequence_1_size > 5) ? 5 : (int)_sequence_1_size);
                    for (int indx = 0; (indx < 5) && (indx < _sequence_1_size); indx++)
                    {
                        IeUplinkAdditionalTimeslots_LCR_r4 _sequence_1ItemLocal = new IeUplinkAdditionalTimeslots_LCR_r4();
                        _sequence_1ItemLocal.Decode(frame, cursor, context);
                        _sequence_1_Local.Add(_sequence_1ItemLocal);
                    }
                    this._sequence_1 = new ReadOnlyCollection<IeUplinkAdditionalTimeslots_LCR_r4>(_sequence_1_Local);
                
                }
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeDL_CCTrCh_r4
    {
        public IeTFCS_IdentityPlain Optionaltfcs_ID
        {
            get;
            internal set;
        }

        public IeTimeInfo timeInfo
        {
            get;
            internal set;
        }

        public IeCommonTimeslotInfo OptionalcommonTimeslotInfo
        {
            get;
            internal set;
        }

        public byte _choice_2
        {
            get;
            internal set;
        }

        public Tagtdd384 Optionaltdd384
        {
            get;
            internal set;
        }

        public Tagtdd128 Optionaltdd128
        {
            get;
            internal set;
        }

        public IeUL_CCTrChTPCList Optionalul_CCTrChTPCList
        {
            get;
            internal set;
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsLocal;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
               IeTFCS_IdentityPlain Optionaltfcs_IDLocal = new IeTFCS_IdentityPlain();
               Optionaltfcs_IDLocal.Decode(frame, cursor, context);
               this.Optionaltfcs_ID = Optionaltfcs_IDLocal;
            }

            IeTimeInfo timeInfoLocal = new IeTimeInfo();
            timeInfoLocal.Decode(frame, cursor, context);
            this.timeInfo = timeInfoLocal;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
               IeCommonTimeslotInfo OptionalcommonTimeslotInfoLocal = new IeCommonTimeslotInfo();
               OptionalcommonTimeslotInfoLocal.Decode(frame, cursor, context);
               this.OptionalcommonTimeslotInfo = OptionalcommonTimeslotInfoLocal;
            }

            this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
    		              Tagtdd384 Optionaltdd384Local = new Tagtdd384();
                      Optionaltdd384Local.Decode(frame, cursor, context);
                      this.Optionaltdd384 = Optionaltdd384Local;
                        break;
	  	        
                case 1:
    		              Tagtdd128 Optionaltdd128Local = new Tagtdd128();
                      Optionaltdd128Local.Decode(frame, cursor, context);
                      this.Optionaltdd128 = Optionaltdd128Local;
                        break;
	  	        
            }
        
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
               IeUL_CCTrChTPCList Optionalul_CCTrChTPCListLocal = new IeUL_CCTrChTPCList();
               Optionalul_CCTrChTPCListLocal.Decode(frame, cursor, context);
               this.Optionalul_CCTrChTPCList = Optionalul_CCTrChTPCListLocal;
            }
        }
    
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class Tagtdd384
        {
            public IeDownlinkTimeslotsCodes Optionaldl_CCTrCH_TimeslotsCodes
            {
                get;
                internal set;
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384Local = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd384Local.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd384 = BitmapOfOptionalFlagstdd384Local;
                
                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
                {
                   IeDownlinkTimeslotsCodes Optionaldl_CCTrCH_TimeslotsCodesLocal = new IeDownlinkTimeslotsCodes();
                   Optionaldl_CCTrCH_TimeslotsCodesLocal.Decode(frame, cursor, context);
                   this.Optionaldl_CCTrCH_TimeslotsCodes = Optionaldl_CCTrCH_TimeslotsCodesLocal;
                }

            }
        }
    
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class Tagtdd128
        {
            public IeDownlinkTimeslotsCodes_LCR_r4 Optionaldl_CCTrCH_TimeslotsCodes
            {
                get;
                internal set;
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
            {
                get;
                internal set;
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128Local = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd128Local.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd128 = BitmapOfOptionalFlagstdd128Local;
                
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                {
                   IeDownlinkTimeslotsCodes_LCR_r4 Optionaldl_CCTrCH_TimeslotsCodesLocal = new IeDownlinkTimeslotsCodes_LCR_r4();
                   Optionaldl_CCTrCH_TimeslotsCodesLocal.Decode(frame, cursor, context);
                   this.Optionaldl_CCTrCH_TimeslotsCodes = Optionaldl_CCTrCH_TimeslotsCodesLocal;
                }

            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeEllipsoidPointUncertCircle
    {
        public byte latitudeSign
        {
            get;
            internal set;
        }

        public uint latitude
        {
            get;
            internal set;
        }

        public int longitude
        {
            get;
            internal set;
        }

        public byte uncertaintyCode
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.latitudeSign = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            this.latitude = (uint) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23);
            
            this.longitude = ((int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24)) - 8388608;
            
            this.uncertaintyCode = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeNewIntraFreqCellSI_RSCP_LCR_r4
    {
        public IeIntraFreqCellID OptionalintraFreqCellID
        {
            get;
            internal set;
        }

        public IeCellInfoSI_RSCP_LCR_r4 cellInfo
        {
            get;
            internal set;
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsLocal = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsLocal.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsLocal;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
               IeIntraFreqCellID OptionalintraFreqCellIDLocal = new IeIntraFreqCellID();
               OptionalintraFreqCellIDLocal.Decode(frame, cursor, context);
               this.OptionalintraFreqCellID = OptionalintraFreqCellIDLocal;
            }

            IeCellInfoSI_RSCP_LCR_r4 cellInfoLocal = new IeCellInfoSI_RSCP_LCR_r4();
            cellInfoLocal.Decode(frame, cursor, context);
            this.cellInfo = cellInfoLocal;

        }
    }
}
