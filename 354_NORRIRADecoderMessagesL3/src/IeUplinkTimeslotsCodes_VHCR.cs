namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    #endregion
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeUplinkTimeslotsCodes_VHCR
    {
        
        #region Properties
        #region Accessors
        
        public byte dynamicSFusage
        {
            get;
            internal set;
        }
        
        public IeIndividualTimeslotInfo_VHCR firstIndividualTimeslotInfo
        {
            get;
            internal set;
        }
        
        public IeUL_TS_ChannelisationCodeList_VHCR ul_TS_ChannelisationCodeList
        {
            get;
            internal set;
        }
        #endregion
        
        /* Defining all available Choice */
        public TagnoMore OptionalnoMore { get; internal set; }
        public TagadditionalTimeslots OptionaladditionalTimeslots { get; internal set; }
        

        /* Defining value of each Choice as disjoint */
        public byte _choice_2 { get; internal set; }
        #endregion

        #region Methods
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.dynamicSFusage = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            
            IeIndividualTimeslotInfo_VHCR firstIndividualTimeslotInfol = new IeIndividualTimeslotInfo_VHCR();
            firstIndividualTimeslotInfol.Decode(frame, cursor, context);
            this.firstIndividualTimeslotInfo = firstIndividualTimeslotInfol;
            
            IeUL_TS_ChannelisationCodeList_VHCR ul_TS_ChannelisationCodeListl = new IeUL_TS_ChannelisationCodeList_VHCR();
            ul_TS_ChannelisationCodeListl.Decode(frame, cursor, context);
            this.ul_TS_ChannelisationCodeList = ul_TS_ChannelisationCodeListl;

            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                    TagnoMore OptionalnoMorel = new TagnoMore();
                    OptionalnoMorel.Decode(frame, cursor, context);
                    this.OptionalnoMore = OptionalnoMorel;
                    break;
                case 1:
                    TagadditionalTimeslots OptionaladditionalTimeslotsl = new TagadditionalTimeslots();
                    OptionaladditionalTimeslotsl.Decode(frame, cursor, context);
                    this.OptionaladditionalTimeslots = OptionaladditionalTimeslotsl;
                    break;
                default:
                    break;
            }
        }
        #endregion
        #endregion

        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagnoMore
        {
            #region Methods
            #region Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion
            #endregion
        }
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagadditionalTimeslots
        {
            #region Properties
            #region Accessors
            #endregion
            
            /* Defining all available Choice */
            public Tagconsecutive Optionalconsecutive { get; internal set; }
            public TagtimeslotList OptionaltimeslotList { get; internal set; }
            

            /* Defining value of each Choice as disjoint */
            public byte _choice_4 { get; internal set; }
            #endregion
        
            #region Methods
            #region Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_4)
                {
                    case 0:
                        Tagconsecutive Optionalconsecutivel = new Tagconsecutive();
                        Optionalconsecutivel.Decode(frame, cursor, context);
                        this.Optionalconsecutive = Optionalconsecutivel;
                        break;
                    case 1:
                        TagtimeslotList OptionaltimeslotListl = new TagtimeslotList();
                        OptionaltimeslotListl.Decode(frame, cursor, context);
                        this.OptionaltimeslotList = OptionaltimeslotListl;
                        break;
                    default:
                        break;
                }
            }
            #endregion
            #endregion

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class Tagconsecutive
            {
                #region Properties
                #region Accessors
                
                public byte numAdditionalTimeslots
                {
                    get;
                    internal set;
                }
                #endregion
                #endregion

                #region Methods
                #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.numAdditionalTimeslots = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) + 1));
                }
                #endregion
                #endregion
            }
            
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagtimeslotList
            {
                #region Properties
                #region Accessors
                
                public byte _sequence_1_size
                {
                    get;
                    internal set;
                }

                ReadOnlyCollection<IeUplinkAdditionalTimeslots_VHCR> m__sequence_1 = null;
                public ReadOnlyCollection<IeUplinkAdditionalTimeslots_VHCR> _sequence_1
                {
                    get
                    {
                        if (m__sequence_1 == null)
                        {
                            m__sequence_1 = new ReadOnlyCollection<IeUplinkAdditionalTimeslots_VHCR>(new List<IeUplinkAdditionalTimeslots_VHCR>());
                        }
                        return m__sequence_1;
                    }
                    internal set
                    {
                        m__sequence_1 = value;
                    }
                }
                #endregion
                #endregion

                #region Methods
                #region Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this._sequence_1_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) + 1));
                    List<IeUplinkAdditionalTimeslots_VHCR> _sequence_1l = new List<IeUplinkAdditionalTimeslots_VHCR>(this._sequence_1_size > 13 ? 13 : this._sequence_1_size);
                    for(int i = 0; ((i < 13) && (i < this._sequence_1_size)); i++)
                    {
                        IeUplinkAdditionalTimeslots_VHCR _sequence_1_item = new IeUplinkAdditionalTimeslots_VHCR();
                        _sequence_1_item.Decode(frame, cursor, context);
                        _sequence_1l.Add(_sequence_1_item);
                    }
                    this._sequence_1 = _sequence_1l.AsReadOnly();
                }
                #endregion
                #endregion
            }
        }
    }
}
