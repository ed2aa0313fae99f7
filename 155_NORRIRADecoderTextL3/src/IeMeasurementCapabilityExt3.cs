namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE MeasurementCapabilityExt3</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMeasurementCapabilityExt3 {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt3 ie, FormatData formatData, TextDecoderContext context) {
      if (ie.OptionalcompressedModeMeasCapabEUTRAList != null) {
        formatData.BeginIE("compressedModeMeasCapabEUTRAList", IeCompressedModeMeasCapabEUTRAList.GetValueText(ie.OptionalcompressedModeMeasCapabEUTRAList));
        IeCompressedModeMeasCapabEUTRAList.FormatIE(ie.OptionalcompressedModeMeasCapabEUTRAList, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt3 ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt3 ie) {
      return "MeasurementCapabilityExt3";
    }
  }
}
