using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using TDT = NORRIRA.Decoder.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message((MessageIdentity) 26655)]
  [DisplayName("Diagnostics Message Response")]
  public static class QualcommDmssMessageResponse
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommDmssMessageResponse message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(nameof (QualcommDmssMessageResponse), Assembly.GetExecutingAssembly());
      if (formatMessageMethod != (MethodInfo) null)
        formatMessageMethod.Invoke((object) null, new object[3]
        {
          (object) message,
          (object) formatData,
          (object) context
        });
      formatData.AddField("Quantity", (object) message.Quantity);
      formatData.AddField("Drop count", (object) message.DropCount);
      formatData.AddField("Total messages", (object) message.TotalMessages);
      if (message.OptionalMSG_INCLUDED == null)
        return;
      formatData.AddField("Quantity", string.Format("{0} ({1})", (object) message.OptionalMSG_INCLUDED.MessageSeverityLevel, (object) Tables.DmssMessageSeverityResponseTable.Lookup(message.OptionalMSG_INCLUDED.MessageSeverityLevel)), new object[0]);
      formatData.BeginIE(IeAsciiString_8bit.GetName(message.OptionalMSG_INCLUDED.FileName), (object) IeAsciiString_8bit.GetValueText(message.OptionalMSG_INCLUDED.FileName));
      IeAsciiString_8bit.FormatIE(message.OptionalMSG_INCLUDED.FileName, formatData, context);
      formatData.EndIE();
      formatData.AddField("Line number", (object) message.OptionalMSG_INCLUDED.LineNumber);
      formatData.BeginIE(IeAsciiString_8bit.GetName(message.OptionalMSG_INCLUDED.FormatString), (object) IeAsciiString_8bit.GetValueText(message.OptionalMSG_INCLUDED.FormatString));
      IeAsciiString_8bit.FormatIE(message.OptionalMSG_INCLUDED.FormatString, formatData, context);
      formatData.EndIE();
      formatData.AddField("Code 1", (object) message.OptionalMSG_INCLUDED.Code1);
      formatData.AddField("Code2", (object) message.OptionalMSG_INCLUDED.Code2);
      formatData.AddField("Code 3", (object) message.OptionalMSG_INCLUDED.Code3);
      formatData.AddField("Timestamp", (object) message.OptionalMSG_INCLUDED.Timestamp);
    }

    public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Qualcomm.QualcommDmssMessageResponse message)
    {
      if (!message.TryDecodeMessage())
        return string.Empty;
      string empty = string.Empty;
      if (message.OptionalMSG_INCLUDED != null)
        empty = string.Format("File name: {0} Line number: {1} Msg severity: {2}, Format string: {3}", (object) IeAsciiString_8bit.GetValueText(message.OptionalMSG_INCLUDED.FileName), (object) message.OptionalMSG_INCLUDED.LineNumber, (object) message.OptionalMSG_INCLUDED.MessageSeverityLevel, (object) IeAsciiString_8bit.GetValueText(message.OptionalMSG_INCLUDED.FormatString));
      else
        empty = "";
      return empty;
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommDmssMessageResponse messageResponse = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDmssMessageResponse;
      if (messageResponse != null)
      {
        FormatMessage(messageResponse, formatData, context);
        flag = true;
      }
      return flag;
    }

    public static string GetAdditionalInfoText(Message message)
    {
      string empty = string.Empty;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommDmssMessageResponse messageResponse = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDmssMessageResponse;
      if (messageResponse != null)
        empty = GetAdditionalInfoText(messageResponse);
      return empty;
    }

    public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
    {
      return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
    }
  }
}
