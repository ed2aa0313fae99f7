using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.BraneNia
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeConsumeAllBits
  {
    private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_tmp;

    public System.Collections.ObjectModel.ReadOnlyCollection<byte> tmp
    {
      get
      {
        if (this.m_tmp == null)
        {
          List<byte> bytes = new List<byte>();
          this.m_tmp = new ReadOnlyCollection<byte>((IList<byte>) bytes);
        }
        return this.m_tmp;
      }
      internal set => this.m_tmp = value;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      List<byte> byteList = new List<byte>(560);
      for (int index = 0; index < 560 && cursor.BitsLeft > 7; ++index)
      {
        byteList.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
      }
      this.tmp = new ReadOnlyCollection<byte>((IList<byte>) byteList);
    }
  }
}
