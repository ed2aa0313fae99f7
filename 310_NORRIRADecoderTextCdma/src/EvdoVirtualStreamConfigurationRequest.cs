using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{
  [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27803)]
  [DisplayName("Configuration Request Message")]
  [GeneratedCode(tool: "EMPSL", version: "2.0 (C#.NET)")]
  public static class EvdoVirtualStreamConfigurationRequest
  {
    private static void FormatMessage(
        NORRIRA.Decoder.Messages.Cdma.EvdoVirtualStreamConfigurationRequest message, 
        FormatData formatData, 
        TextDecoderContext context)
    {
      if (message.TryDecodeMessage() == false)
      {
        return;
      }
      var TransactionUID = TextUtility.GetFormatMessageMethod("TransactionUID", Assembly.GetExecutingAssembly());
      if (TransactionUID != null)
      {
        TransactionUID.Invoke(null, new object[] { message, formatData, context });
      }
      formatData.AddField("TransactionID", message.TransactionID);
      var AttributeOverrideText = string.Empty;
      if (message.AttributeOverrideArray == null)
      {
        return;
      }
      formatData.BeginArray("AttributeOverride", "");
      foreach (var item in message.AttributeOverrideArray)
      {
        formatData.BeginArrayItem(AttributeOverrideText);
        formatData.BeginIE(IeAttributeRecord.GetName(item),
                IeAttributeRecord.GetValueText(item));
        IeAttributeRecord.FormatIE(item, formatData, context);
        formatData.EndIE();
        formatData.EndArrayItem();
      }
      formatData.EndArray();
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool result = false;

      var _message = message as Messages.Cdma.EvdoVirtualStreamConfigurationRequest;
      if (_message != null)
      {
        FormatMessage(_message, formatData, context);
        result = true;
      }
      return result;
    }
  }
}
