using System;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCCGsmARFCNList
  {
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmARFCNList ie, FormatData formatData, TextDecoderContext context)
      {
          string itemText = string.Empty;
          if (ie.Contents != null)
          {
            formatData.BeginArray("Assigned GSM carrier Index", (object) string.Empty);
            foreach (NORRIRA.Decoder.Messages.BraneNia.IeARFCN_16Bit arfcn in ie.Contents)
            {
              formatData.BeginArrayItem(itemText);
              formatData.BeginIE(IeARFCN_16Bit.GetName(arfcn), (object) IeARFCN_16Bit.GetValueText(arfcn));
              IeARFCN_16Bit.FormatIE(arfcn, formatData, context);
              formatData.EndIE();
              formatData.EndArrayItem();
            }
            formatData.EndArray();
          }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmARFCNList ie)
      {
          return "";
      }

      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmARFCNList ie)
      {
          return "CCGsmARFCNList";
      }
  }
}
