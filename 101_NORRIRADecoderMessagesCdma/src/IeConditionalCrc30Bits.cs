using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.Cdma
{
  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeConditionalCrc30Bits
  {
		private Nullable<UInt32> optionalCrc;
    public Nullable<UInt32> OptionalCRC
	  {
      get { return optionalCrc; }
      internal set { optionalCrc = value; }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      if (!context.GetInformationElementBoolean(DecoderContextInformationBoolean.CdmaHasAddedCrcInMessages, true)) return;
      OptionalCRC = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 30);
    }
  }
}
