using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeCellGlobalIdEUTRA
   {
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdEUTRA ie, FormatData formatData, TextDecoderContext context)
      {
         formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(ie.plmn_Identity));
         IePLMN_Identity.FormatIE(ie.plmn_Identity, formatData, context);
         formatData.EndIE();
         formatData.BeginIE("cellIdentity", IeCellIdentity.GetValueText(ie.cellIdentity));
         IeCellIdentity.FormatIE(ie.cellIdentity, formatData, context);
         formatData.EndIE();
      }
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdEUTRA ie)
      {
         return string.Empty;
      }
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellGlobalIdEUTRA ie)
      {
         return "CellGlobalIdEUTRA";
      }
   }
}
