namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE MeasurementCapabilityExt6</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMeasurementCapabilityExt6 {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt6 ie, FormatData formatData, TextDecoderContext context) {
      if (ie.OptionalcompressedModeMeasCapabEUTRAList != null) {
        formatData.BeginIE("compressedModeMeasCapabEUTRAList", IeCompressedModeMeasCapabEUTRAList3.GetValueText(ie.OptionalcompressedModeMeasCapabEUTRAList));
        IeCompressedModeMeasCapabEUTRAList3.FormatIE(ie.OptionalcompressedModeMeasCapabEUTRAList, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt6 ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt6 ie) {
      return "MeasurementCapabilityExt6";
    }
  }
}
