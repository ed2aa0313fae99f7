namespace NORRIRA.Decoder.Messages.Internal
{
  using System;
  using System.CodeDom.Compiler;

  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeLockSector
  {
    private byte reportVersion;

    private ushort uarfcn;

    private ushort sc;

    public byte ReportVersion {
      get {
        return reportVersion;
      }
      internal set {
        reportVersion = value;
      }
    }

    public ushort Uarfcn {
      get {
        return uarfcn;
      }
      internal set {
        uarfcn = value;
      }
    }

    public ushort Sc {
      get {
        return sc;
      }
      internal set {
        sc = value;
      }
    }

    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      ReportVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (ReportVersion > 2) {
        context.AddRangeFaultWarning(gnga8s.qfuvok("", 5886), (object)ReportVersion, gnga8s.qfuvok("", 24435), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
      }

      Uarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      Sc = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }
  }
}
