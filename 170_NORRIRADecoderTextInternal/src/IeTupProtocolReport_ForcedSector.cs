  using NORRIRA.Decoder.Messages.Internal;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;

  namespace NORRIRA.Decoder.Text.Internal
  {
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public static class IeTupProtocolReport_ForcedSector
      {
          public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedSector ie, FormatData formatData, TextDecoderContext context)
          {

              formatData.AddField("UARFCN", ie.Uarfcn);
              formatData.AddField("SC", ie.Sc);
              formatData.AddField("Lock", ie.Lock);

          }

          public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedSector ie){
              return string.Empty;
          }

          public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ForcedSector ie){
              return "Forced Sector";
          }
      }
}
