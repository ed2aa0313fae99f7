using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeMultiCodeInfo
  {
    public byte MultiCodeInfo 
    { 
      get;
      internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      //61048| MultiCodeInfo ::= INTEGER (1..16)
      MultiCodeInfo = (byte) ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ) + 1 );
    }
  }
}
