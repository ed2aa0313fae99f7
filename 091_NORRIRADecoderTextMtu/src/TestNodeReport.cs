using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtu;
using System.Reflection;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.Mtu
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Message(IdentityRepository.MessageIdentity.Original_4GNTestNodeReport)]
   [DisplayName("Test Node Report")]
   public static class TestNodeReport
   {
      static void FormatMessage(NORRIRA.Decoder.Messages.Mtu.TestNodeReport message, FormatData formatData, TextDecoderContext context)
      {
         //Format IE messages, supporting both listable and complex IEs
         if (message.TryDecodeMessage())
         {
            var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
               object[] arr = new object[3]
               {
                  message,
                  formatData,
                  context
               };
               formatMessageMethod.Invoke(null, arr);
            }

            //   Add each IE
            formatData.BeginIE("Test Node", IeAsciiString_8bit.GetValueText(message.TestNode));
            IeAsciiString_8bit.FormatIE(message.TestNode, formatData, context);
            formatData.EndIE();
         }
      }
      /// <summary>
/// Formats the message by using the FormatData object, and adds result to the Parent object 
/// </summary>
      public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
      {
         bool messageTypeFound = false;

         var typedMessage = message as NORRIRA.Decoder.Messages.Mtu.TestNodeReport;

         if (typedMessage != null)
         {
            FormatMessage(typedMessage, formatData, context);
            messageTypeFound = true;
         }

         return messageTypeFound;
      }

   }
}
