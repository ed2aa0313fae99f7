using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{
  [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27785)]
  [DisplayName("Data Ready Ack Message")]
  [GeneratedCode(tool: "EMPSL", version: "2.0 (C#.NET)")]
  public static class EvdoStream2ApplicationDataReadyAck
  {
    private static void FormatMessage(
        NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationDataReadyAck message, 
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
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool result = false;

      var _message = message as Messages.Cdma.EvdoStream2ApplicationDataReadyAck;
      if (_message != null)
      {
        FormatMessage(_message, formatData, context);
        result = true;
      }
      return result;
    }
  }
}
