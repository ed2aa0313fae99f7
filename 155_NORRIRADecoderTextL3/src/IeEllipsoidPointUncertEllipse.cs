namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE EllipsoidPointUncertEllipse</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeEllipsoidPointUncertEllipse {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointUncertEllipse ie, FormatData formatData, TextDecoderContext context) {
      var latitudeSign_tag = string.Empty;
      if (ie.latitudeSign == 0) {
        latitudeSign_tag = "north";
      } else if (ie.latitudeSign == 1) {
        latitudeSign_tag = "south";
      } else {
        latitudeSign_tag = "ERROR Unknown enum";
      }
      formatData.AddField("latitudeSign", latitudeSign_tag);
      formatData.AddField("latitude", ie.latitude);
      formatData.AddField("longitude", ie.longitude);
      formatData.AddField("uncertaintySemiMajor", ie.uncertaintySemiMajor);
      formatData.AddField("uncertaintySemiMinor", ie.uncertaintySemiMinor);
      formatData.AddField("orientationMajorAxis", ie.orientationMajorAxis);
      formatData.AddField("confidence", ie.confidence);
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointUncertEllipse ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointUncertEllipse ie) {
      return "EllipsoidPointUncertEllipse";
    }
  }
}
