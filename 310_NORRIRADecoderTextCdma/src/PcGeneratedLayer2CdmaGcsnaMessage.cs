using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
   [DisplayName("GCSNA Undecoded Message")]
   [MessageAttribute(MessageIdentity.PcGeneratedLayer2CdmaGcsnaMessage)]
   public static class PcGeneratedLayer2CdmaGcsnaMessage
   {
      /// <summary>
      /// Decodes specified message.
      /// </summary>
      /// <param name="message">Raw Message.</param>
      /// <param name="formatData"><see cref="FormatData"/> instance to receive decoded data.</param>
      /// <param name="context">Context for Text decoding.</param>
      /// <returns><c>true</c> if the message was recognized as a <see cref="NORRIRA.Decoder.Messages.Cdma.PcGeneratedLayer2CdmaGcsnaMessage"/>.</returns>
      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         bool messageHandled = false;

         var decoded = message as NORRIRA.Decoder.Messages.Cdma.PcGeneratedLayer2CdmaGcsnaMessage;
         if (decoded != null)
         {
            FormatMessage(decoded, formatData, context);
            messageHandled = true;
         }

         return messageHandled;
      }

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Some parameters are not used but the signature must be this way")]
      /// <summary>
      /// Decodes specified message.
      /// </summary>
      /// <param name="message">Message which shall be decoded.</param>
      /// <param name="formatData"><see cref="FormatData"/> instance to receive decoded data.</param>
      /// <param name="context">Context for Text decoding.</param>
      public static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.PcGeneratedLayer2CdmaGcsnaMessage message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            formatData.AddField("GCSNA Message", message.GcsnaMessageType);
         }
      }
   }
}
