using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
   [MessageAttribute((MessageIdentity)(int)QualcommMessageIdentity.Qualcomm1xEvdoMCRLARQStatus)]
   [DisplayName("EV-DO MCRLARQ Status")]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class Qualcomm1xEvdoMCRLARQStatus
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCRLARQStatus message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            
System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
if (formatMessageMethod != null)
{
  formatMessageMethod.Invoke(null, new object[]{ message, formatData, context });
}
            formatData.AddField("Version", message.Version);
            formatData.AddField("SubframeCount", message.SubframeCount);
            formatData.AddField("NumCarriers", message.NumCarriers);

            string itemNameOfArray = string.Empty;
            if (message.CarrierARQStatusFrameArray != null)
            {
               formatData.BeginArray("CarrierARQStatusFrame", string.Empty);
               foreach (var carrierARQStatusFrame in message.CarrierARQStatusFrameArray)
               {
                  formatData.BeginArrayItem(itemNameOfArray);
                  formatData.BeginIE(IeCarrierARQStatusFrame.GetName(carrierARQStatusFrame), IeCarrierARQStatusFrame.GetValueText(carrierARQStatusFrame));
                  IeCarrierARQStatusFrame.FormatIE(carrierARQStatusFrame, formatData, context);
                  formatData.EndIE();
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }

         }
      }

      public static bool FormatMessage(Message message,
                                       FormatData formatData,
                                       TextDecoderContext context)
      {
         bool isFormatted = false;
         var m = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCRLARQStatus;
         if (m != null)
         {
            FormatMessage(m, formatData, context);
            isFormatted = true;
         }
         return isFormatted;
      }
   }
}
