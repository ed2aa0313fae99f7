 using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDownlinkTimeslotsCodes_LCR_r4
    {
        public IeIndividualTimeslotInfo_LCR_r4 firstIndividualTimeslotInfo { get; internal set; }
        public IeDL_TS_ChannelisationCodesShort dl_TS_ChannelisationCodesShort { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public TagnoMore OptionalnoMore { get; internal set; }
        public TagadditionalTimeslots OptionaladditionalTimeslots { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeIndividualTimeslotInfo_LCR_r4 firstIndividualTimeslotInfo__tmp__ = new IeIndividualTimeslotInfo_LCR_r4();
            firstIndividualTimeslotInfo__tmp__.Decode(frame, cursor, context);
            this.firstIndividualTimeslotInfo = firstIndividualTimeslotInfo__tmp__;
            IeDL_TS_ChannelisationCodesShort dl_TS_ChannelisationCodesShort__tmp__ = new IeDL_TS_ChannelisationCodesShort();
            dl_TS_ChannelisationCodesShort__tmp__.Decode(frame, cursor, context);
            this.dl_TS_ChannelisationCodesShort = dl_TS_ChannelisationCodesShort__tmp__;
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                    TagnoMore optionalnoMore = new TagnoMore();
                    optionalnoMore.Decode(frame, cursor, context);
                    OptionalnoMore = optionalnoMore;
                    break;
                case 1:
                    TagadditionalTimeslots optionaladditionalTimeslots = new TagadditionalTimeslots();
                    optionaladditionalTimeslots.Decode(frame, cursor, context);
                    OptionaladditionalTimeslots = optionaladditionalTimeslots;
                    break;
            }
        }


        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagnoMore
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagadditionalTimeslots
        {
            public byte _choice_4 { get; internal set; }
            public byte? Optionalconsecutive { get; internal set; }
            public TagtimeslotList OptionaltimeslotList { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 1);
                switch (this._choice_4)
                {
                    case 0:
                        Optionalconsecutive = ((byte)((DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 3) + 1)));
                        break;
                    case 1:
                        TagtimeslotList optionaltimeslotList = new TagtimeslotList();
                        optionaltimeslotList.Decode(frame, cursor, context);
                        OptionaltimeslotList = optionaltimeslotList;
                        break;
                }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagtimeslotList
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<IeDownlinkAdditionalTimeslots_LCR_r4> m__sequence_1;
                public byte _sequence_1_size { get; internal set; }
                public System.Collections.ObjectModel.ReadOnlyCollection<IeDownlinkAdditionalTimeslots_LCR_r4> _sequence_1
                {
                    get
                    {
                        if (m__sequence_1 == null)
                            m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDownlinkAdditionalTimeslots_LCR_r4>(new  System.Collections.Generic.List<IeDownlinkAdditionalTimeslots_LCR_r4>());
                        return m__sequence_1;
                    }
                    internal set
                    {
                        m__sequence_1 = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _sequence_1_size = ((byte)((DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 3) + 1)));
                    int _sequence_1_count = (_sequence_1_size > 5) ? 5 : _sequence_1_size;
                    System.Collections.Generic.List<IeDownlinkAdditionalTimeslots_LCR_r4> _sequence_1_ = new System.Collections.Generic.List<IeDownlinkAdditionalTimeslots_LCR_r4>(_sequence_1_count);
                    for (int i = 0; i < 5 && i < _sequence_1_size; i++)
                    {
                        IeDownlinkAdditionalTimeslots_LCR_r4 _sequence_1___tmp__ = new IeDownlinkAdditionalTimeslots_LCR_r4();
                        _sequence_1___tmp__.Decode(frame, cursor, context);
                        _sequence_1_.Add(_sequence_1___tmp__);
                    }
                    _sequence_1 = (new System.Collections.ObjectModel.ReadOnlyCollection<IeDownlinkAdditionalTimeslots_LCR_r4>(_sequence_1_));
                }
            }


        }
    }
}
