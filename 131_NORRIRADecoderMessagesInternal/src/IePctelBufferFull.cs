namespace NORRIRA.Decoder.Messages.Internal
{
  using System;
  using System.CodeDom.Compiler;

  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IePctelBufferFull
  {
    private byte reportVersion;

    public byte ReportVersion {
      get {
        return reportVersion;
      }
      internal set {
        reportVersion = value;
      }
    }

    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      ReportVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (ReportVersion > 2) {
        context.AddRangeFaultWarning(gnga8s.qfuvok("", 5886), (object)ReportVersion, gnga8s.qfuvok("", 24435), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
      }
    }
  }
}
