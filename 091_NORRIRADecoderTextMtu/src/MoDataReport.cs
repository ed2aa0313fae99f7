using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtu;
using System.Reflection;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.Mtu
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Message(IdentityRepository.MessageIdentity.Original_4GNMoDataReport)]
   [DisplayName("MO Data Report")]
   public static class MoDataReport
   {
      static void FormatMessage(NORRIRA.Decoder.Messages.Mtu.MoDataReport message, FormatData formatData, TextDecoderContext context)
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

         formatData.AddField("ftpTransferRate", message.FtpTransferRate);
         formatData.AddField("modemTransferRate", message.ModemTransferRate);
         formatData.AddField("transferDirection", message.TransferDirection);
      }

        /// <summary>
        /// Formats the message by using the FormatData object, and adds result to the Parent object 
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool result = false;

      var typedMessage = message as NORRIRA.Decoder.Messages.Mtu.MoDataReport;

      if (typedMessage != null)
      {
        FormatMessage(typedMessage, formatData, context);
        result = true;
      }

      return result;
    }
  }
}
