using System;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// UL-CCTrCHList-r4
    /// </summary>
    /// <remarks>
    /// UL-CCTrCHList-r4 ::= SEQUENCE (SIZE (1..8)) OF UL-CCTrCH-r4
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_CCTrCHList_r4 
    {
        public Byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeUL_CCTrCH_r4> _sequence_1
        {
          get
          {
            if (m__sequence_1 == null)
              m__sequence_1 = new ReadOnlyCollection<IeUL_CCTrCH_r4>(new System.Collections.Generic.List<IeUL_CCTrCH_r4>());
            return m__sequence_1;
          }
          internal set { m__sequence_1 = value; }
        }
        private ReadOnlyCollection<IeUL_CCTrCH_r4> m__sequence_1;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          _sequence_1_size = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
          System.Collections.Generic.List<IeUL_CCTrCH_r4> _localList1 = new System.Collections.Generic.List<IeUL_CCTrCH_r4>(((Byte)8 < _sequence_1_size ? 8 : _sequence_1_size));
          for (int _localVar2 = 0; _localVar2 < 8 && _localVar2 < _sequence_1_size; ++_localVar2 )
          {
            IeUL_CCTrCH_r4 _localVar3 = new IeUL_CCTrCH_r4();
            _localVar3.Decode(frame, cursor, context);
            _localList1.Add(_localVar3);
          }
          _sequence_1 = new ReadOnlyCollection<IeUL_CCTrCH_r4>(_localList1);
        }
    };
};
