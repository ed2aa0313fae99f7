using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCCGsmCellBarMode
  {
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmCellBarMode ie, FormatData formatData, TextDecoderContext context)
      {
          string cellBarModeText = string.Empty;
          if (ie.CellBarMode == 0)
          {
              cellBarModeText = "UNBARRED (" + ie.CellBarMode + ")";
          }
          else if (ie.CellBarMode == 1)
          {
              cellBarModeText = "BARRED (" + ie.CellBarMode + ")";
          }
          else if (ie.CellBarMode == 2)
          {
              cellBarModeText = "IGNORE AND PROCEED (" + ie.CellBarMode + ")";
          }
          else
          {
              cellBarModeText = "" + ie.CellBarMode;
          }
          formatData.AddField("Cell Bar Mode", cellBarModeText);
      }
      
      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmCellBarMode ie)
      {
          return "";
      }

      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmCellBarMode ie)
      {
          return "CCGsmCellBarMode";
      }
  }
}
