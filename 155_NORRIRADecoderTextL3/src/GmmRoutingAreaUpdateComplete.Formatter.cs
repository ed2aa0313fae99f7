#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.Collections.Generic;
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
    /// GmmRoutingAreaUpdateComplete class provides a format method called FormatMessage
    /// to format the GmmRoutingAreaUpdateComplete message.
    /// </summary>
    [MessageAttribute(MessageIdentity.GmmRoutingAreaUpdateComplete)]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [DisplayName("Routing Area Update Complete")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GmmRoutingAreaUpdateComplete
    {
        /// <summary>
        /// A FormatMessage method to format a GmmRoutingAreaUpdateComplete message into shortline, detailedLine
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatData class</param>
        /// <param name="context">the TextDecoderContext</param>
        private static void FormatMessage(Messages.L3.GmmRoutingAreaUpdateComplete message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
                methodFormatMessage?.Invoke(null, new object[] { message, formatData, context });

                if (message.OptionalListOfReceiveN_PduNumbers != null)
                {
                    formatData.BeginIE("List of Receive N-PDU Numbers", IeReceiveN_PduNumberList.GetValueText(message.OptionalListOfReceiveN_PduNumbers));
                    IeReceiveN_PduNumberList.FormatIE(message.OptionalListOfReceiveN_PduNumbers, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalInterRatHandoverInformation != null)
                {
                    formatData.BeginIE("Inter RAT Handover Information", IeInterRatInformationContainer.GetValueText(message.OptionalInterRatHandoverInformation));
                    IeInterRatInformationContainer.FormatIE(message.OptionalInterRatHandoverInformation, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalEutranInterRatHandoverInformation != null)
                {
                    formatData.BeginIE("E-UTRAN Inter RAT Handover Information", IeEutranInterRatInformationContainer.GetValueText(message.OptionalEutranInterRatHandoverInformation));
                    IeEutranInterRatInformationContainer.FormatIE(message.OptionalEutranInterRatHandoverInformation, formatData, context);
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

            Messages.L3.GmmRoutingAreaUpdateComplete decodedMessage = message as Messages.L3.GmmRoutingAreaUpdateComplete;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
