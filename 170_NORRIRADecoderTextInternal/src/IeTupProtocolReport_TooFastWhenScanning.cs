  using NORRIRA.Decoder.Messages.Internal;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;

  namespace NORRIRA.Decoder.Text.Internal
  {
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public static class IeTupProtocolReport_TooFastWhenScanning
      {
          public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_TooFastWhenScanning ie, FormatData formatData, TextDecoderContext context)
          {
              formatData.AddField("Current Speed (mph)",ie.curSpeed_mph);
              formatData.AddField("Maximum Speed (mph)",ie.maxSpeed_mph);
          }

          public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_TooFastWhenScanning ie){
              return string.Empty;
          }

          public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_TooFastWhenScanning ie){
              return "Too Fast When Scanning";
          }
      }
}
