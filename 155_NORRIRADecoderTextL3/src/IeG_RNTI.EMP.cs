using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeG_RNTI
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeG_RNTI ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.AddField("S-RNTI", string.Format("{0} (Hex 0x{1:X5})", ie.S_RNTI, ie.S_RNTI));
   formatData.AddField("Serving BSC Identity", string.Format("{0} (Hex 0x{1:X3})", ie.ServingBscIdentity, ie.ServingBscIdentity));
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeG_RNTI ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeG_RNTI ie)
  {
   return "G-RNTI";
  }
 }
}
