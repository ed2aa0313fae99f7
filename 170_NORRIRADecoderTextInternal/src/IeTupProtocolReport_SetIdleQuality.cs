  using NORRIRA.Decoder.Messages.Internal;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;

  namespace NORRIRA.Decoder.Text.Internal
  {
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public static class IeTupProtocolReport_SetIdleQuality
      {
          public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetIdleQuality ie, FormatData formatData, TextDecoderContext context)
          {
              formatData.AddField("Activated",ie.Activated);
          }

          public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetIdleQuality ie){
              return string.Empty;
          }

          public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_SetIdleQuality ie){
              return "Set Idle Quality";
          }
      }
}
