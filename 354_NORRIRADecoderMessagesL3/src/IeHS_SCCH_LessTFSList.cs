using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This is the C# class for the IE IeHS_SCCH_LessTFSList
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeHS_SCCH_LessTFSList
    {
         /// <summary>
        /// Gets Sequence with more than one IE inside
        /// </summary> 
        /// <remarks>
        /// Min: 1 - 
        /// Max: 4
        /// </remarks>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class _sequence_1Element
        {
            public byte hs_scch_LessTFSI { get; internal set; }
            public byte hs_scch_LessSecondCodeSupport { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                    hs_scch_LessTFSI = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)) + 1);
                    hs_scch_LessSecondCodeSupport = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
        }
        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
                }
                return m__sequence_1;
            }
            internal set {
                 m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
                _sequence_1_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)) + 1);
                List<_sequence_1Element> _sequence_1list = new List<_sequence_1Element>(_sequence_1_size > 4 ? 4 : (int)_sequence_1_size);
                for (int index = 0; index < 4 && index < _sequence_1_size; index++)
                {
                    _sequence_1Element _sequence_1element = new _sequence_1Element();
                            _sequence_1element.Decode(frame, cursor, context);
                    _sequence_1list.Add(_sequence_1element);
                }
                _sequence_1 = new ReadOnlyCollection<_sequence_1Element>(_sequence_1list);
        }
    }
}
