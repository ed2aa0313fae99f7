using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeAdditionalSI_Info_r9
   {
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeAdditionalSI_Info_r9 ie, FormatData formatData, TextDecoderContext context)
      {
         if (null != ie.Optionalcsg_MemberStatus_r9)
         {
            formatData.BeginIE("Optionalcsg-MemberStatus-r9", IeDummyIE.GetValueText(ie.Optionalcsg_MemberStatus_r9));
            IeDummyIE.FormatIE(ie.Optionalcsg_MemberStatus_r9, formatData, context);
            formatData.EndIE();
         }
         if (null != ie.Optionalcsg_Identity_r9)
         {
            formatData.BeginIE("Optionalcsg-Identity-r9", IeCSG_Identity.GetValueText(ie.Optionalcsg_Identity_r9));
            IeCSG_Identity.FormatIE(ie.Optionalcsg_Identity_r9, formatData, context);
            formatData.EndIE();
         }
      }
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeAdditionalSI_Info_r9 ie)
      {
         return string.Empty;
      }
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeAdditionalSI_Info_r9 ie)
      {
         return "AdditionalSI-Info-r9";
      }
   }
}
