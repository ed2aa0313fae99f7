using System;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// InterRATMeasuredResultsList
    /// </summary>
    /// <remarks>
    /// InterRATMeasuredResultsList ::= SEQUENCE (SIZE (1..16)) OF InterRATMeasuredResults
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATMeasuredResultsList 
    {
        public Byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeInterRATMeasuredResults> _sequence_1
        {
          get
          {
            if (m__sequence_1 == null)
              m__sequence_1 = new ReadOnlyCollection<IeInterRATMeasuredResults>(new System.Collections.Generic.List<IeInterRATMeasuredResults>());
            return m__sequence_1;
          }
          internal set { m__sequence_1 = value; }
        }
        private ReadOnlyCollection<IeInterRATMeasuredResults> m__sequence_1;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          _sequence_1_size = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
          System.Collections.Generic.List<IeInterRATMeasuredResults> _localList1 = new System.Collections.Generic.List<IeInterRATMeasuredResults>(((Byte)16 < _sequence_1_size ? 16 : _sequence_1_size));
          for (int _localVar2 = 0; _localVar2 < 16 && _localVar2 < _sequence_1_size; ++_localVar2 )
          {
            IeInterRATMeasuredResults _localVar3 = new IeInterRATMeasuredResults();
            _localVar3.Decode(frame, cursor, context);
            _localList1.Add(_localVar3);
          }
          _sequence_1 = new ReadOnlyCollection<IeInterRATMeasuredResults>(_localList1);
        }
    };
};
