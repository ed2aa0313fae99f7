using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.Tup
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 [DisplayName("Measurement Report - No Service Mode")]
 [MessageAttribute(MessageIdentity.TupMeasurementReportNoServiceMode)]
 public static class TupMeasurementReportNoServiceMode
 {
  private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupMeasurementReportNoServiceMode message, FormatData formatData, TextDecoderContext context)
  {
   if(message.TryDecodeMessage())
   {
    System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("CardDecoderName", System.Reflection.Assembly.GetExecutingAssembly());
    if(formatMessageMethod != null)
    {
     formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
    }
    if(message.OptionalDATA_INCLUDED != null)
    {
     string arrayItemIdentifier = string.Empty;
     if(message.OptionalDATA_INCLUDED.Channels != null)
     {
      formatData.BeginArray("Channels", string.Empty);
      foreach(NORRIRA.Decoder.Messages.Tup.TupMeasurementReportNoServiceMode.TagDATA_INCLUDED.ChannelsElement channelsElement in message.OptionalDATA_INCLUDED.Channels)
      {
       formatData.BeginArrayItem(arrayItemIdentifier);
       IeTupGsmArfcn.FormatIE(channelsElement.arfcn, formatData, context);
       IeTupSignalStrengthValueShort7Bit.FormatIE(channelsElement.signalStrength, formatData, context);
       IeTupBsic_7Bit.FormatIE(channelsElement.bsic, formatData, context);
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
   NORRIRA.Decoder.Messages.Tup.TupMeasurementReportNoServiceMode messageObject = message as NORRIRA.Decoder.Messages.Tup.TupMeasurementReportNoServiceMode;
   if(messageObject != null)
   {
    FormatMessage(messageObject, formatData, context);
    messageFormatted = true;
   }
   return messageFormatted;
  }
 }
}
