using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeGNSS_TimeModelList
  {
    private ReadOnlyCollection<IeGNSS_TimeModelElement> m__sequence_1;
    private byte m__sequence_1_size;

    public byte _sequence_1_size
    {
      get
      {
        return m__sequence_1_size;
      }

      internal set
      {
        m__sequence_1_size = value;
      }
    }

    public ReadOnlyCollection<IeGNSS_TimeModelElement> _sequence_1
    {
      get
      {
        if (m__sequence_1 == null)
        {
          List<IeGNSS_TimeModelElement> tmp1 = new List<IeGNSS_TimeModelElement>();
          m__sequence_1 = new ReadOnlyCollection<IeGNSS_TimeModelElement>((IList<IeGNSS_TimeModelElement>) tmp1);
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
      _sequence_1_size = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);

      int capacity = _sequence_1_size <= 15 ? (int) _sequence_1_size : 15;
      List<IeGNSS_TimeModelElement> p1 = new List<IeGNSS_TimeModelElement>(capacity);
      for (int index = 0; index < 15 && index < _sequence_1_size; ++index)
      {
        IeGNSS_TimeModelElement obj = new IeGNSS_TimeModelElement();
        obj.Decode(frame, cursor, context);
        p1.Add(obj);
      }

      _sequence_1 = new ReadOnlyCollection<IeGNSS_TimeModelElement>((IList<IeGNSS_TimeModelElement>) p1);
    }
  }
}
