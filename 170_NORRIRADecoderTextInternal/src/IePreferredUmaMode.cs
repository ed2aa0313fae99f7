  using NORRIRA.Decoder.Messages.Internal;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  using System;

  namespace NORRIRA.Decoder.Text.Internal
  {
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public static class IePreferredUmaMode
      {
          public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IePreferredUmaMode ie, FormatData formatData, TextDecoderContext context)
          {
              String s = String.Empty;
              
              switch(ie.mode )
              {
                  case 0:    s = "Preferred Mode = A/Gb Mode";
                      break;
                  default:    s = "Preferred Mode = Iu Mode";
                      break;
              }

              formatData.AddField("UMA Mode", s);
          }

          public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IePreferredUmaMode ie){
              return string.Empty;
          }

          public static string GetName(this NORRIRA.Decoder.Messages.Internal.IePreferredUmaMode ie){
              return "UMA Mode";
          }
      }
}
