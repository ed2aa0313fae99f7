using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTFCS_ReconfAdd
    {
        public byte _choice_2 { get; internal set; }

        public Tagctfc2Bit Optionalctfc2Bit { get; internal set; }
        public Tagctfc4Bit Optionalctfc4Bit { get; internal set; }
        public Tagctfc6Bit Optionalctfc6Bit { get; internal set; }
        public Tagctfc8Bit Optionalctfc8Bit { get; internal set; }
        public Tagctfc12Bit Optionalctfc12Bit { get; internal set; }
        public Tagctfc16Bit Optionalctfc16Bit { get; internal set; }
        public Tagctfc24Bit Optionalctfc24Bit { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch (_choice_2)
            {
                case 0:
                    {
                        Tagctfc2Bit elem = new Tagctfc2Bit();
                        elem.Decode(frame, cursor, context);
                        Optionalctfc2Bit = elem;
                    }
                    break;
                case 1:
                    {
                        Tagctfc4Bit elem = new Tagctfc4Bit();
                        elem.Decode(frame, cursor, context);
                        Optionalctfc4Bit = elem;
                    }
                    break;
                case 2:
                    {
                        Tagctfc6Bit elem = new Tagctfc6Bit();
                        elem.Decode(frame, cursor, context);
                        Optionalctfc6Bit = elem;
                    }
                    break;
                case 3:
                    {
                        Tagctfc8Bit elem = new Tagctfc8Bit();
                        elem.Decode(frame, cursor, context);
                        Optionalctfc8Bit = elem;
                    }
                    break;
                case 4:
                    {
                        Tagctfc12Bit elem = new Tagctfc12Bit();
                        elem.Decode(frame, cursor, context);
                        Optionalctfc12Bit = elem;
                    }
                    break;
                case 5:
                    {
                        Tagctfc16Bit elem = new Tagctfc16Bit();
                        elem.Decode(frame, cursor, context);
                        Optionalctfc16Bit = elem;
                    }
                    break;
                case 6:
                    {
                        Tagctfc24Bit elem = new Tagctfc24Bit();
                        elem.Decode(frame, cursor, context);
                        Optionalctfc24Bit = elem;
                    }
                    break;
                default:
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagctfc2Bit
        {
            private ReadOnlyCollection<_sequence_1Element> _sequence_1_;

            public ushort _sequence_1_size { get; internal set; }

            public ReadOnlyCollection<_sequence_1Element> _sequence_1
            {
                get
                {
                    if (null == _sequence_1_)
                    {
                        _sequence_1_ = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
                    }
                    return _sequence_1_;
                }
                internal set
                {
                    _sequence_1_ = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_1_size = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);
                List<_sequence_1Element> _sequence_1s = new List<_sequence_1Element>(_sequence_1_size > 1024 ? 1024 : _sequence_1_size);
                for (int i = 0; i < 1024 && i < _sequence_1_size; ++i)
                {
                    _sequence_1Element elem = new _sequence_1Element();
                    elem.Decode(frame, cursor, context);
                    _sequence_1s.Add(elem);
                }
                _sequence_1 = new ReadOnlyCollection<_sequence_1Element>(_sequence_1s);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class _sequence_1Element
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsctfc2Bit { get; internal set; }

                public byte ctfc2 { get; internal set; }

                public IePowerOffsetInformation OptionalpowerOffsetInformation { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsctfc2Bit = bitmap;
                    ctfc2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    if (BitmapOfOptionalFlagsctfc2Bit.BitFlagIsValidAndEnabled(0))
                    {
                        IePowerOffsetInformation elem = new IePowerOffsetInformation();
                        elem.Decode(frame, cursor, context);
                        OptionalpowerOffsetInformation = elem;
                    }
                }
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagctfc4Bit
        {
            private ReadOnlyCollection<_sequence_2Element> _sequence_2_;

            public ushort _sequence_2_size { get; internal set; }

            public ReadOnlyCollection<_sequence_2Element> _sequence_2
            {
                get
                {
                    if (null == _sequence_2_)
                    {
                        _sequence_2_ = new ReadOnlyCollection<_sequence_2Element>(new List<_sequence_2Element>());
                    }
                    return _sequence_2_;
                }
                internal set
                {
                    _sequence_2_ = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_2_size = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);
                List<_sequence_2Element> _sequence_2s = new List<_sequence_2Element>(_sequence_2_size > 1024 ? 1024 : _sequence_2_size);
                for (int i = 0; i < 1024 && i < _sequence_2_size; ++i)
                {
                    _sequence_2Element elem = new _sequence_2Element();
                    elem.Decode(frame, cursor, context);
                    _sequence_2s.Add(elem);
                }
                _sequence_2 = new ReadOnlyCollection<_sequence_2Element>(_sequence_2s);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class _sequence_2Element
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsctfc4Bit { get; internal set; }

                public byte ctfc4 { get; internal set; }

                public IePowerOffsetInformation OptionalpowerOffsetInformation { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsctfc4Bit = bitmap;
                    ctfc4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    if (BitmapOfOptionalFlagsctfc4Bit.BitFlagIsValidAndEnabled(0))
                    {
                        IePowerOffsetInformation elem = new IePowerOffsetInformation();
                        elem.Decode(frame, cursor, context);
                        OptionalpowerOffsetInformation = elem;
                    }
                }
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagctfc6Bit
        {
            private ReadOnlyCollection<_sequence_3Element> _sequence_3_;

            public ushort _sequence_3_size { get; internal set; }

            public ReadOnlyCollection<_sequence_3Element> _sequence_3
            {
                get
                {
                    if (null == _sequence_3_)
                    {
                        _sequence_3_ = new ReadOnlyCollection<_sequence_3Element>(new List<_sequence_3Element>());
                    }
                    return _sequence_3_;
                }
                internal set
                {
                    _sequence_3_ = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_3_size = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);
                List<_sequence_3Element> _sequence_3s = new List<_sequence_3Element>(_sequence_3_size > 1024 ? 1024 : _sequence_3_size);
                for (int i = 0; i < 1024 && i < _sequence_3_size; ++i)
                {
                    _sequence_3Element elem = new _sequence_3Element();
                    elem.Decode(frame, cursor, context);
                    _sequence_3s.Add(elem);
                }
                _sequence_3 = new ReadOnlyCollection<_sequence_3Element>(_sequence_3s);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class _sequence_3Element
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsctfc6Bit { get; internal set; }

                public byte ctfc6 { get; internal set; }

                public IePowerOffsetInformation OptionalpowerOffsetInformation { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsctfc6Bit = bitmap;
                    ctfc6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    if (BitmapOfOptionalFlagsctfc6Bit.BitFlagIsValidAndEnabled(0))
                    {
                        IePowerOffsetInformation elem = new IePowerOffsetInformation();
                        elem.Decode(frame, cursor, context);
                        OptionalpowerOffsetInformation = elem;
                    }
                }
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagctfc8Bit
        {
            private ReadOnlyCollection<_sequence_4Element> _sequence_4_;

            public ushort _sequence_4_size { get; internal set; }

            public ReadOnlyCollection<_sequence_4Element> _sequence_4
            {
                get
                {
                    if (null == _sequence_4_)
                    {
                        _sequence_4_ = new ReadOnlyCollection<_sequence_4Element>(new List<_sequence_4Element>());
                    }
                    return _sequence_4_;
                }
                internal set
                {
                    _sequence_4_ = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_4_size = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);
                List<_sequence_4Element> _sequence_4s = new List<_sequence_4Element>(_sequence_4_size > 1024 ? 1024 : _sequence_4_size);
                for (int i = 0; i < 1024 && i < _sequence_4_size; ++i)
                {
                    _sequence_4Element elem = new _sequence_4Element();
                    elem.Decode(frame, cursor, context);
                    _sequence_4s.Add(elem);
                }
                _sequence_4 = new ReadOnlyCollection<_sequence_4Element>(_sequence_4s);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class _sequence_4Element
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsctfc8Bit { get; internal set; }

                public byte ctfc8 { get; internal set; }

                public IePowerOffsetInformation OptionalpowerOffsetInformation { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsctfc8Bit = bitmap;
                    ctfc8 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (BitmapOfOptionalFlagsctfc8Bit.BitFlagIsValidAndEnabled(0))
                    {
                        IePowerOffsetInformation elem = new IePowerOffsetInformation();
                        elem.Decode(frame, cursor, context);
                        OptionalpowerOffsetInformation = elem;
                    }
                }
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagctfc12Bit
        {
            private ReadOnlyCollection<_sequence_5Element> _sequence_5_;

            public ushort _sequence_5_size { get; internal set; }

            public ReadOnlyCollection<_sequence_5Element> _sequence_5
            {
                get
                {
                    if (null == _sequence_5_)
                    {
                        _sequence_5_ = new ReadOnlyCollection<_sequence_5Element>(new List<_sequence_5Element>());
                    }
                    return _sequence_5_;
                }
                internal set
                {
                    _sequence_5_ = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_5_size = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);
                List<_sequence_5Element> _sequence_5s = new List<_sequence_5Element>(_sequence_5_size > 1024 ? 1024 : _sequence_5_size);
                for (int i = 0; i < 1024 && i < _sequence_5_size; ++i)
                {
                    _sequence_5Element elem = new _sequence_5Element();
                    elem.Decode(frame, cursor, context);
                    _sequence_5s.Add(elem);
                }
                _sequence_5 = new ReadOnlyCollection<_sequence_5Element>(_sequence_5s);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class _sequence_5Element
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsctfc12Bit { get; internal set; }

                public ushort ctfc12 { get; internal set; }

                public IePowerOffsetInformation OptionalpowerOffsetInformation { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsctfc12Bit = bitmap;
                    ctfc12 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
                    if (BitmapOfOptionalFlagsctfc12Bit.BitFlagIsValidAndEnabled(0))
                    {
                        IePowerOffsetInformation elem = new IePowerOffsetInformation();
                        elem.Decode(frame, cursor, context);
                        OptionalpowerOffsetInformation = elem;
                    }
                }
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagctfc16Bit
        {
            private ReadOnlyCollection<_sequence_6Element> _sequence_6_;

            public ushort _sequence_6_size { get; internal set; }

            public ReadOnlyCollection<_sequence_6Element> _sequence_6
            {
                get
                {
                    if (null == _sequence_6_)
                    {
                        _sequence_6_ = new ReadOnlyCollection<_sequence_6Element>(new List<_sequence_6Element>());
                    }
                    return _sequence_6_;
                }
                internal set
                {
                    _sequence_6_ = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_6_size = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);
                List<_sequence_6Element> _sequence_6s = new List<_sequence_6Element>(_sequence_6_size > 1024 ? 1024 : _sequence_6_size);
                for (int i = 0; i < 1024 && i < _sequence_6_size; ++i)
                {
                    _sequence_6Element elem = new _sequence_6Element();
                    elem.Decode(frame, cursor, context);
                    _sequence_6s.Add(elem);
                }
                _sequence_6 = new ReadOnlyCollection<_sequence_6Element>(_sequence_6s);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class _sequence_6Element
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsctfc16Bit { get; internal set; }

                public ushort ctfc16 { get; internal set; }

                public IePowerOffsetInformation OptionalpowerOffsetInformation { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsctfc16Bit = bitmap;
                    ctfc16 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    if (BitmapOfOptionalFlagsctfc16Bit.BitFlagIsValidAndEnabled(0))
                    {
                        IePowerOffsetInformation elem = new IePowerOffsetInformation();
                        elem.Decode(frame, cursor, context);
                        OptionalpowerOffsetInformation = elem;
                    }
                }
            }

        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagctfc24Bit
        {
            private ReadOnlyCollection<_sequence_7Element> _sequence_7_;

            public ushort _sequence_7_size { get; internal set; }

            public ReadOnlyCollection<_sequence_7Element> _sequence_7
            {
                get
                {
                    if (null == _sequence_7_)
                    {
                        _sequence_7_ = new ReadOnlyCollection<_sequence_7Element>(new List<_sequence_7Element>());
                    }
                    return _sequence_7_;
                }
                internal set
                {
                    _sequence_7_ = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_7_size = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);
                List<_sequence_7Element> _sequence_7s = new List<_sequence_7Element>(_sequence_7_size > 1024 ? 1024 : _sequence_7_size);
                for (int i = 0; i < 1024 && i < _sequence_7_size; ++i)
                {
                    _sequence_7Element elem = new _sequence_7Element();
                    elem.Decode(frame, cursor, context);
                    _sequence_7s.Add(elem);
                }
                _sequence_7 = new ReadOnlyCollection<_sequence_7Element>(_sequence_7s);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class _sequence_7Element
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsctfc24Bit { get; internal set; }

                public uint ctfc24 { get; internal set; }

                public IePowerOffsetInformation OptionalpowerOffsetInformation { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                    bitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsctfc24Bit = bitmap;
                    ctfc24 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                    if (BitmapOfOptionalFlagsctfc24Bit.BitFlagIsValidAndEnabled(0))
                    {
                        IePowerOffsetInformation elem = new IePowerOffsetInformation();
                        elem.Decode(frame, cursor, context);
                        OptionalpowerOffsetInformation = elem;
                    }
                }
            }

        }

    }

}
