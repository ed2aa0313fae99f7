namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
        
    /// <Description>
    /// Uplink timeslots and codes[edit | edit source]Modify description
    /// Information element
    /// IE name	Uplink timeslots and codes
    /// IE type and refer-ence	UplinkTimeslotsCodesShort
    /// 	Semantics description
    /// </Description>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUplinkTimeslotsCodes
    {
        public byte dynamicSFusage {get; internal set;}
        public NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo firstIndividualTimeslotInfo {get; internal set;}
        public NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList ul_TS_ChannelisationCodeList {get; internal set;}
        public byte _choice_2 {get; internal set;}
        public TagnoMore OptionalnoMore {get; internal set;} //Presence:O Opentype:MP
        public TagadditionalTimeslots OptionaladditionalTimeslots {get; internal set;} //Presence:O Opentype:MP
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            dynamicSFusage = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo TempfirstIndividualTimeslotInfo = new NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo();
            TempfirstIndividualTimeslotInfo.Decode(frame, cursor, context);
            firstIndividualTimeslotInfo = TempfirstIndividualTimeslotInfo;
            NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList Tempul_TS_ChannelisationCodeList = new NORRIRA.Decoder.Messages.L3.IeUL_TS_ChannelisationCodeList();
            Tempul_TS_ChannelisationCodeList.Decode(frame, cursor, context);
            ul_TS_ChannelisationCodeList = Tempul_TS_ChannelisationCodeList;
            _choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch(_choice_2)
            {
                case 0:
                    TagnoMore TempnoMore = new TagnoMore();
                    TempnoMore.Decode(frame, cursor, context);
                    OptionalnoMore = TempnoMore;
                    break;
                case 1:
                    TagadditionalTimeslots TempadditionalTimeslots = new TagadditionalTimeslots();
                    TempadditionalTimeslots.Decode(frame, cursor, context);
                    OptionaladditionalTimeslots = TempadditionalTimeslots;
                    break;
                default:
                    break;
            }
        }
        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagnoMore
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagadditionalTimeslots
        {
            public byte _choice_4 {get; internal set;}
            public Tagconsecutive Optionalconsecutive {get; internal set;} //Presence:O Opentype:MP
            public TagtimeslotList OptionaltimeslotList {get; internal set;} //Presence:O Opentype:MP
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch(_choice_4)
                {
                    case 0:
                        Tagconsecutive Tempconsecutive = new Tagconsecutive();
                        Tempconsecutive.Decode(frame, cursor, context);
                        Optionalconsecutive = Tempconsecutive;
                        break;
                    case 1:
                        TagtimeslotList TemptimeslotList = new TagtimeslotList();
                        TemptimeslotList.Decode(frame, cursor, context);
                        OptionaltimeslotList = TemptimeslotList;
                        break;
                    default:
                        break;
                }
            }
            [SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagconsecutive
            {
                public byte numAdditionalTimeslots {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    numAdditionalTimeslots = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) + 1));
                }
            }
            [SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagtimeslotList
            {
                public byte _sequence_1_size { get; internal set; }
                private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots> m__sequence_1 = null;
                public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots> _sequence_1
                {
                    get
                    {
                        if(m__sequence_1 == null) { m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots>()); }
                        return m__sequence_1;
                    }
                    internal set { m__sequence_1 = value; }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _sequence_1_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) + 1));
                    int sizesequence_1 = (((long)_sequence_1_size) > 13)? 13:((int)_sequence_1_size);
                    System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots> tab0 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots>(sizesequence_1);
                    for (int i1 = 0; (i1 < 13 && i1 < _sequence_1_size); i1++)
                    {
                        NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots Temp_sequence_1 = new NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots();
                        Temp_sequence_1.Decode(frame, cursor, context);
                        tab0.Add(Temp_sequence_1);
                    }
                    _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots>(tab0);
                }
            }
        }
    }
}
