using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTimeslotInfoList_r4
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd384
        {
            public byte _sequence_1_size
            {
                get;
                internal set;
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo> m__sequence_1 = null;
            public System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo> _sequence_1
            {
                get
                {
                    if (m__sequence_1 == null)
                    {
                        m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo>(new System.Collections.Generic.List<IeTimeslotInfo>());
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
                _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1); // '0000'B
                int _sequence_1_count = _sequence_1_size;
                const int _sequence_1_countMax = 14;

                if ((long)_sequence_1_count > _sequence_1_countMax)
                    _sequence_1_count = _sequence_1_countMax;

                System.Collections.Generic.List<IeTimeslotInfo> list = new System.Collections.Generic.List<IeTimeslotInfo>(_sequence_1_count);
                for (int i = 0; i < _sequence_1_countMax && i < _sequence_1_size; ++i)
                {
                    IeTimeslotInfo _sequence_1_item = new IeTimeslotInfo();
                    _sequence_1_item.Decode(frame, cursor, context);
                    list.Add(_sequence_1_item);
                }
                _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo>(list);
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128
        {
            public byte _sequence_2_size
            {
                get;
                internal set;
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo_LCR_r4> m__sequence_2 = null;
            public System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo_LCR_r4> _sequence_2
            {
                get
                {
                    if (m__sequence_2 == null)
                    {
                        m__sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo_LCR_r4>(new System.Collections.Generic.List<IeTimeslotInfo_LCR_r4>());
                    }

                    return m__sequence_2;
                }
                internal set
                {
                    m__sequence_2 = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_2_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1); // '000'B
                int _sequence_2_count = _sequence_2_size;
                const int _sequence_2_countMax = 6;

                if ((long)_sequence_2_count > _sequence_2_countMax)
                    _sequence_2_count = _sequence_2_countMax;

                System.Collections.Generic.List<IeTimeslotInfo_LCR_r4> list = new System.Collections.Generic.List<IeTimeslotInfo_LCR_r4>(_sequence_2_count);
                for (int i = 0; i < _sequence_2_countMax && i < _sequence_2_size; ++i)
                {
                    IeTimeslotInfo_LCR_r4 _sequence_2_item = new IeTimeslotInfo_LCR_r4();
                    _sequence_2_item.Decode(frame, cursor, context);
                    list.Add(_sequence_2_item);
                }
                _sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo_LCR_r4>(list);
            }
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
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
            case 0:
                {
                    Optionaltdd384 = new Tagtdd384();
                    Optionaltdd384.Decode(frame, cursor, context);
                    break;
                }
            case 1:
                {
                    Optionaltdd128 = new Tagtdd128();
                    Optionaltdd128.Decode(frame, cursor, context);
                    break;
                }
            }
        }
    }
}
