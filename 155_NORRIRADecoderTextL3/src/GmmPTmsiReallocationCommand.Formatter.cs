#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Reflection.Emit;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// GmmPTmsiReallocationCommand class provides a format method called FormatMessage
    /// to format the GmmPTmsiReallocationCommand message.
    /// </summary>
    [MessageAttribute(MessageIdentity.GmmPTmsiReallocationCommand)]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [DisplayName("P-TMSI Reallocation Command")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GmmPTmsiReallocationCommand
    {
        /// <summary>
        /// A FormatMessage method to format a GmmPTmsiReallocationCommand message into shortline, detailedLine
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatData class</param>
        /// <param name="context">the TextDecoderContext</param>
        private static void FormatMessage(Messages.L3.GmmPTmsiReallocationCommand message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
                methodFormatMessage?.Invoke(null, new object[] { message, formatData, context });

                formatData.BeginIE("Allocated P-TMSI", IeMobileIdentity.GetValueText(message.AllocatedPtmsi));
                IeMobileIdentity.FormatIE(message.AllocatedPtmsi, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeRoutingAreaIdentification.GetName(message.RoutingAreaIdentification), IeRoutingAreaIdentification.GetValueText(message.RoutingAreaIdentification));
                IeRoutingAreaIdentification.FormatIE(message.RoutingAreaIdentification, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeSpareHalfOctet.GetName(message.SpareHalfOctet), IeSpareHalfOctet.GetValueText(message.SpareHalfOctet));
                IeSpareHalfOctet.FormatIE(message.SpareHalfOctet, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeForceToStandby.GetName(message.ForceToStandby), IeForceToStandby.GetValueText(message.ForceToStandby));
                IeForceToStandby.FormatIE(message.ForceToStandby, formatData, context);
                formatData.EndIE();
                if (message.OptionalPtmsiSignature != null)
                {
                    formatData.BeginIE(IeP_TmsiSignature.GetName(message.OptionalPtmsiSignature), IeP_TmsiSignature.GetValueText(message.OptionalPtmsiSignature));
                    IeP_TmsiSignature.FormatIE(message.OptionalPtmsiSignature, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// A FormatMessage method to format a message into shortline, detailedLine and hexOffset.
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatData class</param>
        /// <param name="context">the TextDecoderContext</param>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;

            Messages.L3.GmmPTmsiReallocationCommand decodedMessage = message as Messages.L3.GmmPTmsiReallocationCommand;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
