using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_UARFCN
  {
    private ushort m_Uarfcn;

    public ushort Uarfcn
    {
      get
      {
        return this.m_Uarfcn;
      }
      internal set
      {
        this.m_Uarfcn = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.Uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
    }
  }
}
