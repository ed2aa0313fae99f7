using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message((MessageIdentity)24844)]
  [DisplayName("Service Request")]
  public static class RtchServiceRequest
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchServiceRequest message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo methodInfo;
        if ((methodInfo = TextUtility.GetFormatMessageMethod("Message.Rtch.Fwd", Assembly.GetExecutingAssembly())) != (MethodInfo) null)
          methodInfo.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
        IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
        formatData.AddField("SERV_REQ_SEQ", (object) message.SERV_REQ_SEQ);
        formatData.AddField("REQ_PURPOSE", string.Format("{0} - {1}", (object) message.REQ_PURPOSE, (object) ServiceRequest_PurposeTable.Lookup(message.REQ_PURPOSE)));
        if (message.OptionalRECORDS != null && message.OptionalRECORDS.Records != null)
        {
          var fieldprefix = string.Empty;
          formatData.BeginArray("RECORDS", string.Empty);
          foreach (var element in message.OptionalRECORDS.Records)
          {
            formatData.BeginArrayItem(fieldprefix);
            formatData.AddField("RECORD_TYPE", string.Format("{0} - {1}", (object) element.RECORD_TYPE, (object) RECORD_TYPE_2_7_4Table.Lookup(element.RECORD_TYPE)));
            formatData.AddField("RECORD_LEN", (object) element.RECORD_LEN);
            formatData.BeginIE(IeServiceConfiguration.GetName(element.ServiceConfiguration), (object) IeServiceConfiguration.GetValueText(element.ServiceConfiguration));
            IeServiceConfiguration.FormatIE(element.ServiceConfiguration, formatData, context);
            formatData.EndIE();
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
      }
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Cdma.RtchServiceRequest cdmaMessage;
      if ((cdmaMessage = message as NORRIRA.Decoder.Messages.Cdma.RtchServiceRequest) != null)
      {
        RtchServiceRequest.FormatMessage(cdmaMessage, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
