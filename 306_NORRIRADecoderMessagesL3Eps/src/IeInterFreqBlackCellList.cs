using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Sequence ‘InterFreqBlackCellList’
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqBlackCellList
    {
        private ReadOnlyCollection<IePhysCellIdRange> m__sequence_1;

        /// <summary>
        /// Sequence-Of ‘_sequence_1’
        /// </summary>
        public byte _sequence_1_size
        {
            get ; internal set;
        }

        public ReadOnlyCollection<IePhysCellIdRange> _sequence_1
        {
            get {
                if(m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<IePhysCellIdRange>(new List<IePhysCellIdRange>());
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        /// <summary>
        /// Perform PER Basic Decoding
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,  NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)+1);
            var _sequence_1 = new List<IePhysCellIdRange>(_sequence_1_size > 16 ? 16 : _sequence_1_size);
            for(var i = 0; i < _sequence_1_size && i < 16; i++)
            {
                var _sequence_2 = new IePhysCellIdRange();
                _sequence_2.Decode(frame, cursor, context);
                _sequence_1.Add(_sequence_2);
            }
            this._sequence_1 = new ReadOnlyCollection<IePhysCellIdRange>(_sequence_1);
        }
    }
}
