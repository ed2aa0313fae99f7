using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
   [MessageAttribute((MessageIdentity)(int)QualcommMessageIdentity.ReversePowerControlObsolete)]
   [DisplayName("Reverse Power Control Ver1")]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class QualcommReversePowerControlObsolete
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommReversePowerControlObsolete message,
                                        FormatData formatData,
                                        TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
if (formatMessageMethod != null)
{
  formatMessageMethod.Invoke(null, new object[]{ message, formatData, context });
}

            formatData.AddField("FRAME_OFFSET", message.FRAME_OFFSET);
            formatData.AddField("BAND_CLASS", string.Format("{0}, Band Class {1}", message.BAND_CLASS, BandClassTable.Lookup(message.BAND_CLASS)));

            formatData.BeginIE(IeReverseChannelRadioConfiguration.GetName(message.REV_CH_RC), IeReverseChannelRadioConfiguration.GetValueText(message.REV_CH_RC));
            IeReverseChannelRadioConfiguration.FormatIE(message.REV_CH_RC, formatData, context);
            formatData.EndIE();

            formatData.AddField("PILOT_GATING_RATE", message.PILOT_GATING_RATE);
            formatData.AddField("STEP_SIZE", message.STEP_SIZE);
            formatData.AddField("SUB_RECORD_CNT", message.SUB_RECORD_CNT);

            string itemNameOfArray = string.Empty;
            if (message.Q_ReversePowerControlObsolete_SubRecords != null)
            {
               formatData.BeginArray("Q_ReversePowerControlObsolete_SubRecords", string.Empty);
               foreach (var recordItem in message.Q_ReversePowerControlObsolete_SubRecords)
               {
                  formatData.BeginArrayItem(itemNameOfArray);
                  IeQ_ReversePowerControlObsolete_SubRecords.FormatIE(recordItem, formatData, context);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
      }

      public static bool FormatMessage(NORRIRA.DataModel.Message message,
                                       FormatData formatData,
                                       TextDecoderContext context)
      {
         bool isFormatted = false;
         var m = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommReversePowerControlObsolete;
         if (m != null)
         {
            FormatMessage(m, formatData, context);
            isFormatted = true;
         }
         return isFormatted;
      }
   }
}
