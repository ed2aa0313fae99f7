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
    public class IeReplacedPDSCH_CodeInfoList
    {
        public ushort _sequence_1_size { get; internal set;}
        private ReadOnlyCollection<IeReplacedPDSCH_CodeInfo> m__sequence_1; public ReadOnlyCollection<IeReplacedPDSCH_CodeInfo> _sequence_1{ get {return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeReplacedPDSCH_CodeInfo>(new IeReplacedPDSCH_CodeInfo[]{}));}  internal set { m__sequence_1 = value; } }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size =  (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9) + 1);
            List<IeReplacedPDSCH_CodeInfo> _sequence_1_tmp = new List<IeReplacedPDSCH_CodeInfo>(_sequence_1_size > 512  ? 512 : _sequence_1_size);
            for (int i = 0; (i < 512 && i < _sequence_1_size); ++i)
            {
                IeReplacedPDSCH_CodeInfo _sequence_1 = new IeReplacedPDSCH_CodeInfo();
                _sequence_1.Decode(frame, cursor, context);
                _sequence_1_tmp.Add(_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeReplacedPDSCH_CodeInfo>(_sequence_1_tmp);
        }
        
    }
}
