  using NORRIRA.Decoder.Messages.Internal;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.Internal.Tables;

  namespace NORRIRA.Decoder.Text.Internal
  {
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public static class IeTupProtocolReport_Disconnect
      {
          public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_Disconnect ie, FormatData formatData, TextDecoderContext context)
          {
              if (null != ie.OptionalUgly)
              {
                  formatData.AddField("DisconnectCause", string.Format("{0} ({1})", ie.OptionalUgly.DisconnectCause, TupProtocolReport_DisconnectCauseTable.Lookup(ie.OptionalUgly.DisconnectCause)));
              }
          }

          public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_Disconnect ie){
              return string.Empty;
          }

          public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_Disconnect ie){
              return "Disconnect";
          }
      }
}
