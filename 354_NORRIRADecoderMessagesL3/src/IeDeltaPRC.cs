using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeDeltaPRC
  {
    public sbyte DeltaPRC 
    { 
      get;
      internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      DeltaPRC = ((sbyte) (DataBitConverter.ToByteBigEndian( frame.Data, cursor ) - 127));
    }
  }
}
