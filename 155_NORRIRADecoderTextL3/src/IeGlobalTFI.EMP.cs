using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeGlobalTFI
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGlobalTFI ie, FormatData formatData, TextDecoderContext context)
 {
   if(ie.OptionalUL != null)
   {
    formatData.AddField("Uplink TFI", ie.OptionalUL.UL_TFI);
   }
   if(ie.OptionalDL != null)
   {
    formatData.AddField("Downlink TFI", ie.OptionalDL.DL_TFI);
   }
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGlobalTFI ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGlobalTFI ie)
  {
   return "Global TFI";
  }
 }
}
