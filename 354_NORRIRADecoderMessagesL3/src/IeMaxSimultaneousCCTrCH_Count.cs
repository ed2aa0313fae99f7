using System.CodeDom.Compiler;
using System.Text;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeMaxSimultaneousCCTrCH_Count
  {
    public byte MaxSimultaneousCCTrCH_Count { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      MaxSimultaneousCCTrCH_Count = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
    }
  } // CLASS
} // NAMESPACE
