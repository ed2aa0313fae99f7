using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{
  [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27757)]
  [DisplayName("Configuration Response Message")]
  [GeneratedCode(tool: "EMPSL", version: "2.0 (C#.NET)")]
  public static class EvdoStream0ApplicationConfigurationResponse
  {
    private static void FormatMessage(
        NORRIRA.Decoder.Messages.Cdma.EvdoStream0ApplicationConfigurationResponse message, 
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
      formatData.BeginIE(IeStreamApplication_ConfigurationResponse.GetName(
              message.StreamApplication_ConfigurationResponse),
              IeStreamApplication_ConfigurationResponse.GetValueText(
              message.StreamApplication_ConfigurationResponse));
      IeStreamApplication_ConfigurationResponse.FormatIE(
              message.StreamApplication_ConfigurationResponse, formatData, context);
      formatData.EndIE();
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool result = false;

      var _message = message as Messages.Cdma.EvdoStream0ApplicationConfigurationResponse;
      if (_message != null)
      {
        FormatMessage(_message, formatData, context);
        result = true;
      }
      return result;
    }
  }
}
