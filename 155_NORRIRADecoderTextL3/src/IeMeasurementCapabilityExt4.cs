namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE MeasurementCapabilityExt4</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMeasurementCapabilityExt4 {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt4 ie, FormatData formatData, TextDecoderContext context) {
      if (ie.OptionalcompressedModeMeasCapabFDDList2 != null) {
        formatData.BeginIE("compressedModeMeasCapabFDDList2", IeCompressedModeMeasCapabFDDList2.GetValueText(ie.OptionalcompressedModeMeasCapabFDDList2));
        IeCompressedModeMeasCapabFDDList2.FormatIE(ie.OptionalcompressedModeMeasCapabFDDList2, formatData, context);
        formatData.EndIE();
      }
      if (ie.OptionalcompressedModeMeasCapabFDDList3 != null) {
        formatData.BeginIE("compressedModeMeasCapabFDDList3", IeCompressedModeMeasCapabFDDList3.GetValueText(ie.OptionalcompressedModeMeasCapabFDDList3));
        IeCompressedModeMeasCapabFDDList3.FormatIE(ie.OptionalcompressedModeMeasCapabFDDList3, formatData, context);
        formatData.EndIE();
      }
      if (ie.OptionalcompressedModeMeasCapabTDDList != null) {
        formatData.BeginIE("compressedModeMeasCapabTDDList", IeCompressedModeMeasCapabTDDList.GetValueText(ie.OptionalcompressedModeMeasCapabTDDList));
        IeCompressedModeMeasCapabTDDList.FormatIE(ie.OptionalcompressedModeMeasCapabTDDList, formatData, context);
        formatData.EndIE();
      }
      if (ie.OptionalcompressedModeMeasCapabGSMList != null) {
        formatData.BeginIE("compressedModeMeasCapabGSMList", IeCompressedModeMeasCapabGSMList.GetValueText(ie.OptionalcompressedModeMeasCapabGSMList));
        IeCompressedModeMeasCapabGSMList.FormatIE(ie.OptionalcompressedModeMeasCapabGSMList, formatData, context);
        formatData.EndIE();
      }
      if (ie.OptionalcompressedModeMeasCapabMC != null) {
        formatData.BeginIE("compressedModeMeasCapabMC", IeCompressedModeMeasCapabMC.GetValueText(ie.OptionalcompressedModeMeasCapabMC));
        IeCompressedModeMeasCapabMC.FormatIE(ie.OptionalcompressedModeMeasCapabMC, formatData, context);
        formatData.EndIE();
      }
      if (ie.OptionalcompressedModeMeasCapabEUTRAList != null) {
        formatData.BeginIE("compressedModeMeasCapabEUTRAList", IeCompressedModeMeasCapabEUTRAList.GetValueText(ie.OptionalcompressedModeMeasCapabEUTRAList));
        IeCompressedModeMeasCapabEUTRAList.FormatIE(ie.OptionalcompressedModeMeasCapabEUTRAList, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt4 ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt4 ie) {
      return "MeasurementCapabilityExt4";
    }
  }
}
