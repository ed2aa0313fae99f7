namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Xml.Serialization;
    using System.Text;
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSecondaryCCPCH_Info
    {
        public byte _choice_2{ get; internal set; }
        
        public Tagfdd Optionalfdd
        {
            get; internal set;
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
            {
                        get; internal set;
                    }
                
            public PCPICH_UsageForChannelEst dummy1
            {
                        get; internal set;
                    }
                
            public IeSecondaryCPICH_Info Optionaldummy2
            {
                        get; internal set;
                    }
                
            public IeSecondaryScramblingCode OptionalsecondaryScramblingCode
            {
                        get; internal set;
                    }
                
            public byte sttd_Indicator
            {
                        get; internal set;
                    }
                
            public IeSF256_AndCodeNumber sf_AndCodeNumber
            {
                        get; internal set;
                    }
                
            public byte pilotSymbolExistence
            {
                        get; internal set;
                    }
                
            public byte tfci_Existence
            {
                        get; internal set;
                    }
                
            public PositionFixedOrFlexible positionFixedOrFlexible
            {
                        get; internal set;
                    }
                
            public IeTimingOffset OptionaltimingOffset
            {
                        get; internal set;
                    }
                
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_elem = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd_elem.Decode(frame, cursor, context, 3);
            
                BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfdd_elem;
                                            
                dummy1 = (PCPICH_UsageForChannelEst) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) {
                                IeSecondaryCPICH_Info Optionaldummy2_elem = new IeSecondaryCPICH_Info();
                Optionaldummy2_elem.Decode(frame , cursor, context);
                Optionaldummy2 = Optionaldummy2_elem;
                }
                                                    
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1)) {
                                IeSecondaryScramblingCode OptionalsecondaryScramblingCode_elem = new IeSecondaryScramblingCode();
                OptionalsecondaryScramblingCode_elem.Decode(frame , cursor, context);
                OptionalsecondaryScramblingCode = OptionalsecondaryScramblingCode_elem;
                }
                                                    
                sttd_Indicator = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
                            IeSF256_AndCodeNumber sf_AndCodeNumber_elem = new IeSF256_AndCodeNumber();
                sf_AndCodeNumber_elem.Decode(frame , cursor, context);
                sf_AndCodeNumber = sf_AndCodeNumber_elem;
                                                        
                pilotSymbolExistence = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
                tfci_Existence = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
                positionFixedOrFlexible = (PositionFixedOrFlexible) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2)) {
                                IeTimingOffset OptionaltimingOffset_elem = new IeTimingOffset();
                OptionaltimingOffset_elem.Decode(frame , cursor, context);
                OptionaltimingOffset = OptionaltimingOffset_elem;
                }
                                                    }
                }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagtdd
        {
            public IeCommonTimeslotInfoSCCPCH commonTimeslotInfo
            {
                        get; internal set;
                    }
                
            public IeIndividualTimeslotInfo individualTimeslotInfo
            {
                        get; internal set;
                    }
                
            public IeSCCPCH_ChannelisationCodeList channelisationCode
            {
                        get; internal set;
                    }
                
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
            
                            IeCommonTimeslotInfoSCCPCH commonTimeslotInfo_elem = new IeCommonTimeslotInfoSCCPCH();
                commonTimeslotInfo_elem.Decode(frame , cursor, context);
                commonTimeslotInfo = commonTimeslotInfo_elem;
                                                        
                            IeIndividualTimeslotInfo individualTimeslotInfo_elem = new IeIndividualTimeslotInfo();
                individualTimeslotInfo_elem.Decode(frame , cursor, context);
                individualTimeslotInfo = individualTimeslotInfo_elem;
                                                        
                            IeSCCPCH_ChannelisationCodeList channelisationCode_elem = new IeSCCPCH_ChannelisationCodeList();
                channelisationCode_elem.Decode(frame , cursor, context);
                channelisationCode = channelisationCode_elem;
                                                        }
            }
        public Tagtdd Optionaltdd
        {
            get; internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            switch (_choice_2)
            {
                case (0) : {
                
                    Tagfdd Optionalfdd_elem = new Tagfdd();
                    Optionalfdd_elem.Decode(frame , cursor, context);
                    Optionalfdd = Optionalfdd_elem;                
                    break;
                }
                case (1) : {
                
                    Tagtdd Optionaltdd_elem = new Tagtdd();
                    Optionaltdd_elem.Decode(frame , cursor, context);
                    Optionaltdd = Optionaltdd_elem;                
                    break;
                }
            }
            
        }
        
    }
}
