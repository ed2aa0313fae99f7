  using NORRIRA.Decoder.Messages.Internal;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;

  namespace NORRIRA.Decoder.Text.Internal
  {
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public static class IeTupProtocolReport_NokiaLogmask
      {
          public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_NokiaLogmask ie, FormatData formatData, TextDecoderContext context)
          {
              formatData.AddField("Type", ie.type);

              if (null != ie.OptionalFTD_ONLY)
              {
                  formatData.AddField("FTD logmask", string.Format("{0}(0x{0})", ie.OptionalFTD_ONLY.ftdlogmask, ie.OptionalFTD_ONLY.ftdlogmask));
              }
              if (null != ie.OptionalFTD_TRACE)
              {
                  formatData.AddField("FTD logmask", string.Format("{0}(0x{0})", ie.OptionalFTD_TRACE.ftdlogmask, ie.OptionalFTD_TRACE.ftdlogmask));
                  formatData.AddField("Trace logmask", string.Format("{0}(0x{0})", ie.OptionalFTD_TRACE.tracelogmask, ie.OptionalFTD_TRACE.tracelogmask));
              }
          }

          public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_NokiaLogmask ie){
              return string.Empty;
          }

          public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_NokiaLogmask ie){
              return "Nokia logmask";
          }
      }
}
