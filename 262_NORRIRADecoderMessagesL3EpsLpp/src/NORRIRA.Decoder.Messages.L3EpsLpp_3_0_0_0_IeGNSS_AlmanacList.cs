using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
  [Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeGNSS_AlmanacList
  {
    private byte afi;
    public byte _sequence_1_size
    {
      get
      {
        return this.afi;
      }
      internal set
      {
        this.afi = value;
      }
    }
    private ReadOnlyCollection<IeGNSS_AlmanacElement> m__sequence_1;
    public ReadOnlyCollection<IeGNSS_AlmanacElement> _sequence_1
    {
      get
      {
        if (this.m__sequence_1 == null)
        {
          this.m__sequence_1 = new ReadOnlyCollection<IeGNSS_AlmanacElement>(new List<IeGNSS_AlmanacElement>());
        }
        return this.m__sequence_1;
      }
      internal set
      {
        this.m__sequence_1 = value;
      }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
      List<IeGNSS_AlmanacElement> item = new List<IeGNSS_AlmanacElement>(Convert.ToInt32(((uint)_sequence_1_size <= 64) ? _sequence_1_size : 64));
      for (int i = 0; i < 64; i++)
      {
        if (i >= _sequence_1_size) break;
        {
          IeGNSS_AlmanacElement subItem = new IeGNSS_AlmanacElement();
          subItem.Decode(frame, cursor, context);
          item.Add(subItem);
        }
      }
      this._sequence_1 = new ReadOnlyCollection<IeGNSS_AlmanacElement>(item);
    }
  }
}
