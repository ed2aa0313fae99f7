using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
   /// <summary>
   /// Contains functions for decoding of PcGeneratedCdmaMessage.
   /// </summary>
   public static class PcGeneratedCdmaMessage
   {
      /// <summary>
      /// Decodes specified message.
      /// </summary>
      /// <param name="message">Raw Message.</param>
      /// <param name="formatData"><see cref="FormatData"/> instance to receive decoded data.</param>
      /// <param name="context">Context for Text decoding.</param>
      /// <returns><c>true</c> if the message was recognized as a <see cref="NORRIRA.Decoder.Messages.Cdma.PcGeneratedCdmaMessage"/>.</returns>
      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         bool messageHandled = false;

         var pcGeneratedCdmaMessage = message as NORRIRA.Decoder.Messages.Cdma.PcGeneratedCdmaMessage;
         if (pcGeneratedCdmaMessage != null)
         {
            FormatMessage(pcGeneratedCdmaMessage, formatData, context);
            messageHandled = true;
         }

         return messageHandled;
      }

      [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Some parameters are not used but the signature must be this way")]
      /// <summary>
      /// Decodes specified message.
      /// </summary>
      /// <param name="message">Message which shall be decoded.</param>
      /// <param name="formatData"><see cref="FormatData"/> instance to receive decoded data.</param>
      /// <param name="context">Context for Text decoding.</param>
      public static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.PcGeneratedCdmaMessage message, FormatData formatData, TextDecoderContext context)
      {
         // Base message that does not do anything.
      }
   }
}
