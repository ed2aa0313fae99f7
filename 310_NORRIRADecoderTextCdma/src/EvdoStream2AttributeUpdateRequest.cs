using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{

  [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27917)]
  [DisplayName("Attribute Update Request")]
  [GeneratedCode(tool: "EMPSL", version: "2.0 (C#.NET)")]
  public static class EvdoStream2AttributeUpdateRequest
  {
    private static void FormatMessage(
        NORRIRA.Decoder.Messages.Cdma.EvdoStream2AttributeUpdateRequest message, 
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
      if (message.OptionalINCL_AttributeRecord == null)
      {
        return;
      }
      formatData.BeginIE(IeAttributeRecord.GetName(
              message.OptionalINCL_AttributeRecord.AttributeRecord),
              IeAttributeRecord.GetValueText(
              message.OptionalINCL_AttributeRecord.AttributeRecord));
      IeAttributeRecord.FormatIE(
              message.OptionalINCL_AttributeRecord.AttributeRecord, formatData, context);
      formatData.EndIE();
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool result = false;

      var _message = message as Messages.Cdma.EvdoStream2AttributeUpdateRequest;
      if (_message != null)
      {
        FormatMessage(_message, formatData, context);
        result = true;
      }
      return result;
    }
  }
}
