using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// http://www.3gpp.org/ftp/specs/archive/25_series/25.331/25331-950.zip
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeMultiplePLMNsOfInterFreqCellsList
    {

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class _sequence_1Element
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public TagmultiplePLMN_list OptionalmultiplePLMN_list { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Implementation
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = bitmapOfOptionalFlags;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    TagmultiplePLMN_list multiplePLMN_list = new TagmultiplePLMN_list();
                    multiplePLMN_list.Decode(frame, cursor, context);
                    OptionalmultiplePLMN_list = multiplePLMN_list;
                }

            }

            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class TagmultiplePLMN_list
            {
                private ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6> m__sequence_2;

                public byte _sequence_2_size { get; internal set; }
                public ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6> _sequence_2 {
                get
                {
                if (m__sequence_2 == null)
                {
                    m__sequence_2 = new ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6>(new List<IePLMN_IdentityWithOptionalGALSAREN_r6>());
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
                        // Implementation
                        _sequence_2_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                        List<IePLMN_IdentityWithOptionalGALSAREN_r6> _sequence_2 = new List<IePLMN_IdentityWithOptionalGALSAREN_r6>(_sequence_2_size >= 6 ? 6 : _sequence_2_size);
                        for (int i = 0; i < (6 >= _sequence_2_size ? _sequence_2_size : 6); i++)
                        {
                            IePLMN_IdentityWithOptionalGALSAREN_r6 elem = new IePLMN_IdentityWithOptionalGALSAREN_r6();
                            elem.Decode(frame, cursor, context);
                            _sequence_2.Add(elem);
                        }
                        this._sequence_2 = new ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6>(_sequence_2);
                    }
                }

            }

            private ReadOnlyCollection<_sequence_1Element> m__sequence_1;

            public byte _sequence_1_size { get; internal set; }
            public ReadOnlyCollection<_sequence_1Element> _sequence_1 {
            get
            {
            if (m__sequence_1 == null)
            {
                m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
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
                // Implementation
                _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
                List<_sequence_1Element> _sequence_1 = new List<_sequence_1Element>(_sequence_1_size >= 32 ? 32 : _sequence_1_size);
                for (int i = 0; i < (32 >= _sequence_1_size ? _sequence_1_size : 32); i++)
                {
                    _sequence_1Element elem = new _sequence_1Element();
                    elem.Decode(frame, cursor, context);
                    _sequence_1.Add(elem);
                }
                this._sequence_1 = new ReadOnlyCollection<_sequence_1Element>(_sequence_1);
            }
        }
    }
