using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pritatro
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeStopSyncPattern
  {
    private ushort stopSyncPattern;

    public ushort StopSyncPattern
    {
      get
      {
        return this.stopSyncPattern;
      }
      internal set
      {
        this.stopSyncPattern = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.StopSyncPattern = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      if (this.StopSyncPattern >= 4660 && this.StopSyncPattern <= 4660)
        return;
      context.AddRangeFaultWarning(SR.w9eaav(), (object) this.StopSyncPattern, SR.w9eaav(), cursor.BitPosition - 16, cursor.BitPosition - 1);
    }
  }
}
