using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
   /// <summary>
   /// Contains functions for decoding of SyncDependentEvdoSignalingMessage.
   /// </summary>
   public static class SyncDependentEvdoSignalingMessage
   {      
      /// <summary>
      /// Decodes specified message.
      /// </summary>
      /// <param name="message">Raw Message.</param>
      /// <param name="formatData"><see cref="FormatData"/> instance to receive decoded data.</param>
      /// <param name="context">Context for Text decoding.</param>
      /// <returns><c>true</c> if the message was known.</returns>
      public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
      {
         return EvdoSignalingMessage.FormatMessage(message, formatData, context);
      }
   }
}
