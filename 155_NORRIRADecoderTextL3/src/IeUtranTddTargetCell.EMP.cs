using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeUtranTddTargetCell
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUtranTddTargetCell ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.AddField("TDD_ARFCN", ie.TDD_ARFCN);
   formatData.AddField("Diversity", string.Format("({0}) {1}", ie.diversityTdd, diversityTddTable.Lookup(ie.diversityTdd)));
   if(ie.OptionalBW_TDD != null)
   {
    formatData.AddField("BANDWIDTH_TDD", string.Format("({0}) {1}", ie.OptionalBW_TDD.BANDWIDTH_TDD, BANDWIDTH_TDDTable.Lookup(ie.OptionalBW_TDD.BANDWIDTH_TDD)));
   }
   formatData.AddField("Cell Parameter", ie.cellParameter);
   formatData.AddField("Sync Case TSTD", ie.syncCaseTstd);
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUtranTddTargetCell ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUtranTddTargetCell ie)
  {
   return "UTRAN TDD Target Cell";
  }
 }
}
