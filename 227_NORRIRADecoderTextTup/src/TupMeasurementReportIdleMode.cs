using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.Tup
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 [DisplayName("Measurement Report - Idle Mode")]
 [MessageAttribute(MessageIdentity.TupMeasurementReportIdleMode)]
 public static class TupMeasurementReportIdleMode
 {
  private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupMeasurementReportIdleMode message, FormatData formatData, TextDecoderContext context)
  {
   if(message.TryDecodeMessage())
   {
    System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("CardDecoderName", System.Reflection.Assembly.GetExecutingAssembly());
    if(formatMessageMethod != null)
    {
     formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
    }
    IeTupSignalStrengthValue8Bit.FormatIE(message.signalStrength, formatData, context);
    if(message.OptionalNEIGHBOURS != null)
    {
     string arrayItemIdentifier = string.Empty;
     if(message.OptionalNEIGHBOURS.Neighbours != null)
     {
      formatData.BeginArray("Neighbours", string.Empty);
      foreach(NORRIRA.Decoder.Messages.Tup.TupMeasurementReportIdleMode.TagNEIGHBOURS.NeighboursElement neighboursElement in message.OptionalNEIGHBOURS.Neighbours)
      {
       formatData.BeginArrayItem(arrayItemIdentifier);
       IeTupGsmArfcn.FormatIE(neighboursElement.neighborArfcn, formatData, context);
       IeTupSignalStrengthValueShort7Bit.FormatIE(neighboursElement.neighborSignalStrength, formatData, context);
       IeTupBsic_7Bit.FormatIE(neighboursElement.neighborBsic, formatData, context);
       formatData.EndArrayItem();
      }
      formatData.EndArray();
     }
    }
   }
  }

  public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
  {
   bool messageFormatted = false;
   NORRIRA.Decoder.Messages.Tup.TupMeasurementReportIdleMode messageObject = message as NORRIRA.Decoder.Messages.Tup.TupMeasurementReportIdleMode;
   if(messageObject != null)
   {
    FormatMessage(messageObject, formatData, context);
    messageFormatted = true;
   }
   return messageFormatted;
  }
 }
}
