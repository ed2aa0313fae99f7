using System;

using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Nokia
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeUeInternalMeasEventInfoV2
  {
    private ushort rxTxTimeDiffValue;
    private ushort scrValue;

    public ushort rxTxTimeDiff
    {
      get
      {
        return this.rxTxTimeDiffValue;
      }
      internal set
      {
        this.rxTxTimeDiffValue = value;
      }
    }

    public ushort scr
    {
      get
      {
        return this.scrValue;
      }
      internal set
      {
        this.scrValue = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.rxTxTimeDiff = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      this.scr = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }
  }
}
