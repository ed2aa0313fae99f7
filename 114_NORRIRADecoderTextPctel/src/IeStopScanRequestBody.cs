using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.Decoder.Text.SharedUtility;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeStopScanRequestBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeStopScanRequestBody ie, FormatData formatData, TextDecoderContext context)
      {

         if ((object)ie.OptionalAll != null)
         {
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetName(ie.OptionalAll), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalAll));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalAll, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalIeLength != null)
         {
            string tableIdent = string.Empty;

            if ((object)ie.OptionalScanList != null)
            {
               formatData.BeginArray("ScanList", string.Empty);
               foreach (NORRIRA.Decoder.Messages.Pctel.IeStopScanRequestBody.ScanListElement element in ie.OptionalScanList)
               {
                  formatData.BeginArrayItem(tableIdent);
                  formatData.BeginIE(IeScanListIndex.GetName(element.Value), IeScanListIndex.GetValueText(element.Value));
                  IeScanListIndex.FormatIE(element.Value, formatData, context);
                  formatData.EndIE();
                  formatData.EndArrayItem();
               }

               formatData.EndArray();
            }
         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeStopScanRequestBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeStopScanRequestBody ie)
      {
         return "Stop Scan Request Body";
      }
   }
}
