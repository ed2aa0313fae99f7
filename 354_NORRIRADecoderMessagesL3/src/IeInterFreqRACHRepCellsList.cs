using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
  public class IeInterFreqRACHRepCellsList
  {
    private System.Collections.ObjectModel.ReadOnlyCollection<IeInterFreqCellID> m__sequence_1;
    public System.Byte _sequence_1_size { get; internal set; }
    public System.Collections.ObjectModel.ReadOnlyCollection<IeInterFreqCellID> _sequence_1 { get { if (m__sequence_1 == null) m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeInterFreqCellID>(new System.Collections.Generic.List<IeInterFreqCellID> ()); return m__sequence_1; } internal set { m__sequence_1 = value; } }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      _sequence_1_size = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1 );
      List<IeInterFreqCellID> var_sequence_1 = new List<IeInterFreqCellID>(8 < (int)_sequence_1_size ? 8 : (int)_sequence_1_size);
      for (int i = 0; i < 8 && i < _sequence_1_size; i++)
        {
        IeInterFreqCellID newelem_sequence_1 = new IeInterFreqCellID();
        newelem_sequence_1.Decode(frame, cursor, context);
        var_sequence_1.Add(newelem_sequence_1);
        }
      _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeInterFreqCellID>(var_sequence_1);
      }
    }
}
