using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_NAS_SYS_INFO_ARR
  {
    private ReadOnlyCollection<byte> m_data;

    public ReadOnlyCollection<byte> data
    {
      get
      {
        if (this.m_data == null)
          this.m_data = new ReadOnlyCollection<byte>((IList<byte>) new List<byte>());
        return this.m_data;
      }
      internal set
      {
        this.m_data = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      List<byte> targetList = new List<byte>(8);
      for (int index = 0; index < 8; ++index)
        targetList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      this.data = new ReadOnlyCollection<byte>((IList<byte>) targetList);
    }
  }
}
