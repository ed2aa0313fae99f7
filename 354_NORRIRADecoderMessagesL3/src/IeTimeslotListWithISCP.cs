using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// IE type TimeslotListWithISCP test description
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeTimeslotListWithISCP 
  {
    private System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotWithISCP> m__sequence_1;

    public byte _sequence_1_size { get; internal set; }

    public System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotWithISCP> _sequence_1
    {
      get
      {
        if (m__sequence_1 == null)
        {
          m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotWithISCP>(new List<IeTimeslotWithISCP>());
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
      _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
      int _sequence_nb;
      if (_sequence_1_size > 14)
      {
        _sequence_nb = 14;
      }
      else
      {
        _sequence_nb = _sequence_1_size;
      }

      List<IeTimeslotWithISCP> _sequence_elements = new List<IeTimeslotWithISCP>(_sequence_nb);

      // to limit the number of element in the sequence to 14
      for (int j = 0; j < 14 && j < _sequence_1_size; j++)
      {
        IeTimeslotWithISCP _element0;
        _element0 = new IeTimeslotWithISCP();
        _element0.Decode(frame, cursor, context);
        _sequence_elements.Add(_element0);
      }

      _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotWithISCP>(_sequence_elements);
    }
  }
}
