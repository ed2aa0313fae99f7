using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGSM_MessageList {
        public byte _sequence_1_size { get; internal set; }
        
        ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        public ReadOnlyCollection<_sequence_1Element> _sequence_1 {
            get {
                if (m__sequence_1 == null) {
                    m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }

        
        /// <summary>
        /// Decode the IeGSM_MessageList
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            _sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 2) + 1);
            var _sequence_1list = new List<_sequence_1Element>(
                _sequence_1_size < 4
                    ? _sequence_1_size
                    : 4);
            for (int _sequence_1i = 0; _sequence_1i < 4 &&
                                       _sequence_1i < _sequence_1_size;
                 _sequence_1i++) {
                var item = new _sequence_1Element();
                item.Decode(frame, cursor, context);
                _sequence_1list.Add(item);
            }
            _sequence_1 =
                new ReadOnlyCollection<_sequence_1Element>(_sequence_1list);
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element {
            public ushort _BitStringSize_GSM_MessageList { get; internal set; }
            
            ReadOnlyCollection<byte> m__BitStringArray_GSM_MessageList;
            public ReadOnlyCollection<byte> _BitStringArray_GSM_MessageList {
                get {
                    if (m__BitStringArray_GSM_MessageList == null) {
                        m__BitStringArray_GSM_MessageList = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m__BitStringArray_GSM_MessageList;
                }
                internal set { m__BitStringArray_GSM_MessageList = value; }
            }

            public void Decode(DataFrame frame,
                              Cursor cursor, DecoderContext context) {
                _BitStringSize_GSM_MessageList =
                    (ushort) (DataBitConverter.ToUInt32BigEndian(frame.Data,
                                                                 cursor, 9) +
                              1);
                var _BitStringArray_GSM_MessageList_values = new List<byte>(
                    _BitStringSize_GSM_MessageList < 512
                        ? _BitStringSize_GSM_MessageList
                        : 512);
                for (int _BitStringArray_GSM_MessageList_valuesi = 0;
                     _BitStringArray_GSM_MessageList_valuesi < 512 &&
                     _BitStringArray_GSM_MessageList_valuesi <
                     _BitStringSize_GSM_MessageList;
                     _BitStringArray_GSM_MessageList_valuesi++) {
                    var item =
                        (byte)
                        DataBitConverter.ToUInt32BigEndian(frame.Data,
                                                           cursor, 1);
                    _BitStringArray_GSM_MessageList_values.Add(item);
                }
                _BitStringArray_GSM_MessageList =
                    new ReadOnlyCollection<byte>(
                        _BitStringArray_GSM_MessageList_values);
            }
        }
    }
}
