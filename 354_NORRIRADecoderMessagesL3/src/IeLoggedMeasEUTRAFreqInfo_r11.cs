using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeLoggedMeasEUTRAFreqInfo_r11
    {
        public IeEARFCNRange earfcn { get;  internal set; }
        public byte _sequence_1_size { get; internal set;}
        private ReadOnlyCollection<IeLoggedMeasEUTRAFreqNeighbourInfo> m__sequence_1; public ReadOnlyCollection<IeLoggedMeasEUTRAFreqNeighbourInfo> _sequence_1{ get {return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeLoggedMeasEUTRAFreqNeighbourInfo>(new IeLoggedMeasEUTRAFreqNeighbourInfo[]{}));}  internal set { m__sequence_1 = value; } }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeEARFCNRange earfcn = new IeEARFCNRange();
            earfcn.Decode(frame, cursor, context);
            this.earfcn = earfcn;
            _sequence_1_size =  (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeLoggedMeasEUTRAFreqNeighbourInfo> _sequence_1_tmp = new List<IeLoggedMeasEUTRAFreqNeighbourInfo>(_sequence_1_size > 8  ? 8 : _sequence_1_size);
            for (int i = 0; (i < 8 && i < _sequence_1_size); ++i)
            {
                IeLoggedMeasEUTRAFreqNeighbourInfo _sequence_1 = new IeLoggedMeasEUTRAFreqNeighbourInfo();
                _sequence_1.Decode(frame, cursor, context);
                _sequence_1_tmp.Add(_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeLoggedMeasEUTRAFreqNeighbourInfo>(_sequence_1_tmp);
        }
        
    }
}
