using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>This class contains the methods required to format L3 Gateway Access Psr Status messages.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PSR Status")]
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GA_PsrStatus)]
    public static class GaPsrStatus
    {
       #region Private Methods

       /// <summary>This method formats the <see cref="NORRIRA.Decoder.Messages.L3.GaPsrStatus"/> message.</summary>
       /// <param name="message">The L3 Gateway Access Psr Status message to format.</param>
       /// <param name="formatData">A reference to the container that track of formatted text and other format information.</param>
       /// <param name="context">A reference to the TextDecoderContext that provides context information.</param>
       private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GaPsrStatus message, FormatData formatData, TextDecoderContext context)
       {
          if (message.TryDecodeMessage())
          {
             MethodInfo gmrMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlPsrMessage", Assembly.GetExecutingAssembly());
             if (gmrMessageMethod != null)
                gmrMessageMethod.Invoke(null, new object[] { message, formatData, context });
             if (message.Optionalstatus != null)
             {
                formatData.BeginIE(IeGAPSRTCActivationStatus.GetName(message.Optionalstatus), IeGAPSRTCActivationStatus.GetValueText(message.Optionalstatus));
                IeGAPSRTCActivationStatus.FormatIE(message.Optionalstatus, formatData, context);
                formatData.EndIE();
             }
             if (message.Optionalpdu != null)
             {
                formatData.BeginIE(IePduInError.GetName(message.Optionalpdu), IePduInError.GetValueText(message.Optionalpdu));
                IePduInError.FormatIE(message.Optionalpdu, formatData, context);
                formatData.EndIE();
             }
          }
       }

       #endregion Private Methods

       [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
       public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
       {
          Boolean formatted = false;
          //Check if the message is a GaPsrStatus message type
          NORRIRA.Decoder.Messages.L3.GaPsrStatus decoderMessage = message as NORRIRA.Decoder.Messages.L3.GaPsrStatus;
          if (decoderMessage != null)
          {
             FormatMessage(decoderMessage, formatData, context);
             formatted = true;
          }
          return formatted;
       }

    } //End of class GaPsrStatus
} //End of namespace NORRIRA.Decoder.Text.L3
