using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Holds methods that format the messages SystemInformation6.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.SystemInformation6)]
    [DisplayName("System Information Type 6")]
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class SystemInformation6
    {
        /// <summary>
        /// Formats a L3.SystemInformation6 into a string.
        /// </summary>
        /// <param name="message">The L3.SystemInformation6 which is to be formatted into a string.</param>
        /// <param name="formatData">The variable where textual decoding of the messages will be stored.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SystemInformation6 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                IeNasCellIdentity.FormatIE(message.CellIdentity, formatData, context);
                formatData.BeginIE(IeLocationAreaIdentification.GetName(message.LocationArea), IeLocationAreaIdentification.GetValueText(message.LocationArea));
                IeLocationAreaIdentification.FormatIE(message.LocationArea, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeCellOptions_SACCH.GetName(message.CellOptions), IeCellOptions_SACCH.GetValueText(message.CellOptions));
                IeCellOptions_SACCH.FormatIE(message.CellOptions, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeNccPermitted.GetName(message.NccPermitted), IeNccPermitted.GetValueText(message.NccPermitted));
                IeNccPermitted.FormatIE(message.NccPermitted, formatData, context);
                formatData.EndIE();
                if (message.OptionalRestOctets != null)
                {
                    formatData.BeginIE(IeSystemInformation6_RestOctets.GetName(message.OptionalRestOctets), IeSystemInformation6_RestOctets.GetValueText(message.OptionalRestOctets));
                    IeSystemInformation6_RestOctets.FormatIE(message.OptionalRestOctets, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats a object of type L3.SystemInformation6 into a text.
        /// </summary>
        /// <param name="message">The object to be formatted. Must be of type L3.SystemInformation6.</param>
        /// <param name="formatData">Text formatting results are stored in this object.</param>
        /// <param name="context">Stores decoding context information.</param>
        /// <returns>Returns true if message was successfully formatted, otherwise false.</returns>
        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.L3.SystemInformation6 decodedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation6;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                retval = true;
            }

            return retval;
        }
    }
}
