using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
   /// <summary>
   /// Contains functions for decoding of Layer3PchMessage.
   /// </summary>
   public static class Layer3PchMessage
   {
      /// <summary>
      /// Decodes specified message.
      /// </summary>
      /// <param name="message">Raw Message.</param>
      /// <param name="formatData"><see cref="FormatData"/> instance to receive decoded data.</param>
      /// <param name="context">Context for Text decoding.</param>
      /// <returns><c>true</c> if the message was recognized as a <see cref="NORRIRA.Decoder.Messages.Cdma.Layer3PchMessage"/>.</returns>
      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         bool messageHandled = false;

         var decoded = message as NORRIRA.Decoder.Messages.Cdma.Layer3PchMessage;
         if (decoded != null)
         {
            FormatMessage(decoded, formatData, context);
            messageHandled = true;
         }

         return messageHandled;
      }

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Parameter context not needed but signature must be this way")]
      /// <summary>
      /// Decodes specified message.
      /// </summary>
      /// <param name="message">Message which shall be decoded.</param>
      /// <param name="formatData"><see cref="FormatData"/> instance to receive decoded data.</param>
      /// <param name="context">Context for Text decoding.</param>
      public static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.Layer3PchMessage message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            formatData.AddField("MessageCode", message.MessageCode);
         }
      }
   }
}
