using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IePowerAnalysisRequestBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IePowerAnalysisRequestBody ie, FormatData formatData, TextDecoderContext context)
      {

         if ((object)ie.OptionalChannels != null)
         {
            formatData.BeginIE(IeChannelList.GetName(ie.OptionalChannels), IeChannelList.GetValueText(ie.OptionalChannels));
            IeChannelList.FormatIE(ie.OptionalChannels, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalPowerAnalysisElem != null)
         {
            formatData.BeginIE(IePowerAnalysisElement.GetName(ie.OptionalPowerAnalysisElem), IePowerAnalysisElement.GetValueText(ie.OptionalPowerAnalysisElem));
            IePowerAnalysisElement.FormatIE(ie.OptionalPowerAnalysisElem, formatData, context);
            formatData.EndIE();
         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IePowerAnalysisRequestBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IePowerAnalysisRequestBody ie)
      {
         return "Power Analysis Request Body";
      }
   }
}
