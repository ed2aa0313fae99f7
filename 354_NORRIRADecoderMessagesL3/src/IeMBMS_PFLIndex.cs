namespace NORRIRA.Decoder.Messages.L3
{
  using System;
  using System.CodeDom.Compiler;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeMBMS_PFLIndex
  {
    public byte MBMS_PFLIndex { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.MBMS_PFLIndex = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
    }
  }
}
