using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IePSI3ter_Contents
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI3ter_Contents ie, FormatData formatData, TextDecoderContext context)
 {
   if(ie.Optionalrtd != null)
   {
    formatData.BeginIE(ie.Optionalrtd.GetName(), ie.Optionalrtd.GetValueText());
    ie.Optionalrtd.FormatIE(formatData, context);
    formatData.EndIE();
   }
   if(ie.Optionalrep != null)
   {
    formatData.BeginIE(ie.Optionalrep.GetName(), ie.Optionalrep.GetValueText());
    ie.Optionalrep.FormatIE(formatData, context);
    formatData.EndIE();
   }
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI3ter_Contents ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI3ter_Contents ie)
  {
   return "PSI3ter_Contents";
  }
 }
}
