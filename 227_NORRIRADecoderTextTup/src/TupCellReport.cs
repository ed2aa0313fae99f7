using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Tup
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 [DisplayName("Cell Report")]
 [MessageAttribute(MessageIdentity.TupCellReport)]
 public static class TupCellReport
 {
  private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupCellReport message, FormatData formatData, TextDecoderContext context)
  {
   if(message.TryDecodeMessage())
   {
    System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("CardDecoderName", System.Reflection.Assembly.GetExecutingAssembly());
    if(formatMessageMethod != null)
    {
     formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
    }
    if(message.OptionalVALID != null)
    {
     formatData.BeginIE(IeLocationAreaIdentification.GetName(message.OptionalVALID.lai), IeLocationAreaIdentification.GetValueText(message.OptionalVALID.lai));
     IeLocationAreaIdentification.FormatIE(message.OptionalVALID.lai, formatData, context);
     formatData.EndIE();
     IeNasCellIdentity.FormatIE(message.OptionalVALID.cellId, formatData, context);
     if(message.OptionalVALID.OptionalRA != null)
     {
      formatData.AddField("ra", message.OptionalVALID.OptionalRA.ra);
     }
    }
    if(message.OptionalEMPTY != null)
    {
     formatData.BeginIE(IeDummyIE.GetName(message.OptionalEMPTY.empty), IeDummyIE.GetValueText(message.OptionalEMPTY.empty));
     IeDummyIE.FormatIE(message.OptionalEMPTY.empty, formatData, context);
     formatData.EndIE();
    }
   }
  }

  public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
  {
   bool messageFormatted = false;
   NORRIRA.Decoder.Messages.Tup.TupCellReport messageObject = message as NORRIRA.Decoder.Messages.Tup.TupCellReport;
   if(messageObject != null)
   {
    FormatMessage(messageObject, formatData, context);
    messageFormatted = true;
   }
   return messageFormatted;
  }
 }
}
