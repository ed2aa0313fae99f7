using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtu;
using System.Reflection;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.Mtu
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Message(IdentityRepository.MessageIdentity.Original_4GNHttpDataReport)]
   [DisplayName("HTTP Data Report")]
   public static class HttpDataReport
   {
      static void FormatMessage(NORRIRA.Decoder.Messages.Mtu.HttpDataReport message, FormatData formatData, TextDecoderContext context)
      {
         //Format IE messages, supporting both listable and complex IEs
         if (!message.TryDecodeMessage())
         {
            return;
         }

         var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
         if (formatMessageMethod != null)
         {
            object[] array = new object[3]
            {
                   message,
                   formatData,
                   context
            };
            formatMessageMethod.Invoke(null, array);
         }

         formatData.AddField("transferRate", message.HttpTransferRate);
         formatData.AddField("modemTransferRate", message.ModemTransferRate);
      }

        /// <summary>
        /// Formats the message by using the FormatData object, and adds result to the Parent object 
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool messageTypeFound = false;

      var typedMessage = message as NORRIRA.Decoder.Messages.Mtu.HttpDataReport;

      if (typedMessage != null)
      {
        FormatMessage(typedMessage, formatData, context);
        messageTypeFound = true;
      }

      return messageTypeFound;
    }
  }
}
