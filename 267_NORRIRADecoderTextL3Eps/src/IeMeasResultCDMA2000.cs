using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeMeasResultCDMA2000
   {
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultCDMA2000 ie, FormatData formatData, TextDecoderContext context)
      {
         formatData.BeginIE("physCellId", IePhysCellIdCDMA2000.GetValueText(ie.physCellId));
         IePhysCellIdCDMA2000.FormatIE(ie.physCellId, formatData, context);
         formatData.EndIE();
         if (null != ie.Optionalcgi_Info)
         {
            formatData.BeginIE("Optionalcgi_Info", IeCellGlobalIdCDMA2000.GetValueText(ie.Optionalcgi_Info));
            IeCellGlobalIdCDMA2000.FormatIE(ie.Optionalcgi_Info, formatData, context);
            formatData.EndIE();
         }
         ushort? pilotPnPhase_tmp = ie.OptionalpilotPnPhase;
         int? pilotPn_tmp = (pilotPnPhase_tmp != null)?new int?((int)((ushort?)(pilotPnPhase_tmp.GetValueOrDefault())) ):(default(int?));
         if (null != pilotPn_tmp)
         {
            formatData.AddField("Optional pilot Pn Phase", ie.OptionalpilotPnPhase);
         }
         formatData.AddField("pilot Strength", ie.pilotStrength);
         if (null != ie.OptionalExtension)
         {
            IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
         }
      }
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultCDMA2000 ie)
      {
         return string.Empty;
      }
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultCDMA2000 ie)
      {
         return "MeasResultCDMA2000";
      }
   }
}
