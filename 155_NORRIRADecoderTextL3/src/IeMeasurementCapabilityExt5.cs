namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE MeasurementCapabilityExt5</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMeasurementCapabilityExt5 {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt5 ie, FormatData formatData, TextDecoderContext context) {
      if (ie.OptionalcompressedModeMeasCapabEUTRAList != null) {
        formatData.BeginIE("compressedModeMeasCapabEUTRAList", IeCompressedModeMeasCapabEUTRAList2.GetValueText(ie.OptionalcompressedModeMeasCapabEUTRAList));
        IeCompressedModeMeasCapabEUTRAList2.FormatIE(ie.OptionalcompressedModeMeasCapabEUTRAList, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt5 ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt5 ie) {
      return "MeasurementCapabilityExt5";
    }
  }
}
