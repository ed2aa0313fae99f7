#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.L3
{
    
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGERANIu_MessageList
    {
        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        
        public byte _sequence_1_size { get; internal set; }
        
        public ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #pragma warning disable 219
            _sequence_1_size = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            {
                var misscount0 = 0;
                var decoded0 = 0;
                var source0 = (Int32)(_sequence_1_size);
                var ignore0 = 4;
                var remainder0 = ((source0 < 0) ? 0 : source0);
                var list0 = new List<_sequence_1Element>((decoded0 = (((remainder0 > ignore0) ? ignore0 : remainder0) - misscount0)));
                var iterations0 = ((remainder0 > ignore0) ? ignore0 : remainder0);
                for (var iteration0 = 0; iteration0 < iterations0; ++iteration0)
                {
                    var repeated0 = new _sequence_1Element();
                    repeated0.Decode(frame, cursor, context);
                    list0.Add(repeated0);
                }
                _sequence_1 = new ReadOnlyCollection<_sequence_1Element>(list0);
            }
            #pragma warning restore 219
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            private ReadOnlyCollection<Byte> m__BitStringArray_GERANIu_MessageList;
            
            public System.UInt16 _BitStringSize_GERANIu_MessageList { get; internal set; }
            
            public ReadOnlyCollection<Byte> _BitStringArray_GERANIu_MessageList
            {
                get
                {
                    if (m__BitStringArray_GERANIu_MessageList == null)
                        m__BitStringArray_GERANIu_MessageList = new ReadOnlyCollection<Byte>(new List<Byte>());
                    return m__BitStringArray_GERANIu_MessageList;
                }
                internal set
                {
                    m__BitStringArray_GERANIu_MessageList = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #pragma warning disable 219
                _BitStringSize_GERANIu_MessageList = (UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15) + 1);
                {
                    var misscount0 = 0;
                    var decoded0 = 0;
                    var source0 = (Int32)(_BitStringSize_GERANIu_MessageList);
                    var ignore0 = 32768;
                    var remainder0 = ((source0 < 0) ? 0 : source0);
                    var list0 = new List<Byte>((decoded0 = (((remainder0 > ignore0) ? ignore0 : remainder0) - misscount0)));
                    var iterations0 = ((remainder0 > ignore0) ? ignore0 : remainder0);
                    for (var iteration0 = 0; iteration0 < iterations0; ++iteration0)
                        list0.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    _BitStringArray_GERANIu_MessageList = new ReadOnlyCollection<Byte>(list0);
                }
                #pragma warning restore 219
            }
        }
    }
}
#pragma warning restore 1591
