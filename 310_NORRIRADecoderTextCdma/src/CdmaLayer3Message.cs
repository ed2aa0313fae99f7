using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
   /// <summary>
   /// Contains functions for decoding of CdmaLayer3Message.
   /// </summary>
   [MessageAttribute(MessageIdentity.Cdma_CdmaLayer3Message)]
   public static class CdmaLayer3Message
   {

      [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "Parameter message could be base type but must be this way")]
      [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Parameter context not needed but signature must be this way")]
      /// <summary>
      /// Decodes specified message.
      /// </summary>
      /// <param name="message">Message which shall be decoded.</param>
      /// <param name="formatter">The formatter instance to receive decoded data.</param>
      /// <param name="context">Context for Text decoding.</param>
      public static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.CdmaLayer3Message message, FormatData formatter, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            // Decode common parts of all L3 messages
            if (((DecodedMessage)message).Context.HeaderMessage != null)
            {
               Type t = ((DecodedMessage)message).Context.HeaderMessage.GetType();
               MethodInfo mi = TextUtility.RecursiveGetFormatMessageMethod(t);

               if (mi != null)
               {
                  formatter.BeginIE("DataFill");

                  mi.Invoke(null, new Object[] { ((DecodedMessage)message).Context.HeaderMessage, formatter, context });

                  formatter.EndIE();

               }
            }

         }
      }

      /// <summary>
      /// Decodes specified message.
      /// </summary>
      /// <param name="message">Raw Message.</param>
      /// <param name="formatter">The formatter instance to receive decoded data.</param>
      /// <param name="context">Context for Text decoding.</param>
      /// <returns><c>true</c> if the message was recognized as a <see cref="NORRIRA.Decoder.Messages.Cdma.CdmaLayer3Message"/>.</returns>
      public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
      {
         bool messageHandled = false;

         var decoded = message as NORRIRA.Decoder.Messages.Cdma.CdmaLayer3Message;
         if (decoded != null)
         {
            FormatMessage(decoded, (FormatData)formatter, context);
            messageHandled = true;
         }

         return messageHandled;
      }

      /// <summary>
      /// Returns a <see cref="FormatMessageHandler"/> for <see cref="NORRIRA.Decoder.Messages.Cdma.CdmaLayer3Message"/>.
      /// </summary>
      /// <returns>The <see cref="FormatMessageHandler"/>.</returns>      
      public static FormatMessageHandler CreateFormatMessageHandler()
      {
         return FormatMessage;
      }



   } //CdmaLayer3Message

} //namespace
