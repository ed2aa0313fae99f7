/*
 * Produces the text view of a SIP MESSAGE request: the message is decoded, then the shared SIP
 * request formatter is looked up by reflection in this assembly and invoked. The overload taking a
 * base message filters by type and returns whether it handled it. The factories wrap both entry
 * points in framework delegates.
 */
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Sip
{
   [System.Workflow.ComponentModel.Serialization.DesignerSerializer("NORRIRA.Decoder.Framework.Text.TextDecoderSerializer, NORRIRA.Decoder.Framework", "NORRIRA.Decoder.Framework.Text.TextDecoderSerializer, NORRIRA.Decoder.Framework")]
   [Message(MessageIdentity.SipMessageRequestMessage)]
   [DisplayName("SIP MESSAGE Request")]
   public static class SipMessageRequestMessage
   {
      #region Message decoding

      /// <summary>
      /// Decoding must succeed before any formatting; if TryDecodeMessage returns false the method
      /// ends without output.
      /// </summary>
      [SuppressMessage("Microsoft.Usage", "CA1801",
          Justification = "Some parameters not needed but signature must be this way")]
      public static void FormatMessage(this Messages.Sip.SipMessageRequestMessage message, FormatData formatter, TextDecoderContext context)
      {
         // Must have this if condition in case of too short message (not enough with extension header)
         if (message.TryDecodeMessage())
         {
            // Call SipRequestMessage.FormatMessage
            MethodInfo requestFormatMessage = TextUtility.GetFormatMessageMethod(SipRequestMessage.SipMessageType,
               Assembly.GetExecutingAssembly());
            // A null lookup result makes the call silently do nothing rather than throw.
            if (requestFormatMessage != null)
            {
               requestFormatMessage.Invoke(null, new object[] { message, formatter, context });
            }
         }
      }

      public static bool FormatMessage(NORRIRA.DataModel.Message message,
   FormatData formatter,
   TextDecoderContext context)
      {
         bool processedMessage = false;
         // For null or any non-MESSAGE-request input the cast gives null, and the method returns
         // false.
         Messages.Sip.SipMessageRequestMessage vMessage = message as Messages.Sip.SipMessageRequestMessage;
         if (vMessage != null)
         {
            FormatMessage(vMessage, formatter, context);
            processedMessage = true;
         }
         return processedMessage;
      }

      public static FormatMessageHandler CreateFormatMessageHandler()
      {
         return new FormatMessageHandler(FormatMessage);
      }

      /// <summary>
      /// Forwards the base message directly to the request implementation without checking its
      /// type, so this returns whatever that method returns for it.
      /// </summary>
      public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
      {
         return SipRequestMessage.GetAdditionalInfoText(message);
      }


      public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
      {
         return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
      }

      #endregion
   }
}
