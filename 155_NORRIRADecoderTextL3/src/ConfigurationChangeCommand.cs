using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Holds methods that format the messages ConfigurationChangeCommand.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.ConfigurationChangeCommand)]
    [DisplayName("Configuration Change Command")]
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class ConfigurationChangeCommand
    {
        /// <summary>
        /// Formats a L3.ConfigurationChangeCommand into a string.
        /// </summary>
        /// <param name="message">The L3.ConfigurationChangeCommand which is to be formatted into a string.</param>
        /// <param name="formatData">The variable where textual decoding of the messages will be stored.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ConfigurationChangeCommand message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.BeginIE("Description of the multislot configuration", IeMultislotAllocation.GetValueText(message.multislotConfiguration));
                IeMultislotAllocation.FormatIE(message.multislotConfiguration, formatData, context);
                formatData.EndIE();
                if (message.OptionalmodeOfChannelSet1 != null)
                {
                    formatData.BeginIE("Mode of channel set 1", IeChannelMode.GetValueText(message.OptionalmodeOfChannelSet1));
                    IeChannelMode.FormatIE(message.OptionalmodeOfChannelSet1, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalmodeOfChannelSet2 != null)
                {
                    formatData.BeginIE("Mode of channel set 2", IeChannelMode.GetValueText(message.OptionalmodeOfChannelSet2));
                    IeChannelMode.FormatIE(message.OptionalmodeOfChannelSet2, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalmodeOfChannelSet3 != null)
                {
                    formatData.BeginIE("Mode of channel set 3", IeChannelMode.GetValueText(message.OptionalmodeOfChannelSet3));
                    IeChannelMode.FormatIE(message.OptionalmodeOfChannelSet3, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalmodeOfChannelSet4 != null)
                {
                    formatData.BeginIE("Mode of channel set 4", IeChannelMode.GetValueText(message.OptionalmodeOfChannelSet4));
                    IeChannelMode.FormatIE(message.OptionalmodeOfChannelSet4, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalmodeOfChannelSet5 != null)
                {
                    formatData.BeginIE("Mode of channel set 5", IeChannelMode.GetValueText(message.OptionalmodeOfChannelSet5));
                    IeChannelMode.FormatIE(message.OptionalmodeOfChannelSet5, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalmodeOfChannelSet6 != null)
                {
                    formatData.BeginIE("Mode of channel set 6", IeChannelMode.GetValueText(message.OptionalmodeOfChannelSet6));
                    IeChannelMode.FormatIE(message.OptionalmodeOfChannelSet6, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalmodeOfChannelSet7 != null)
                {
                    formatData.BeginIE("Mode of channel set 7", IeChannelMode.GetValueText(message.OptionalmodeOfChannelSet7));
                    IeChannelMode.FormatIE(message.OptionalmodeOfChannelSet7, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalmodeOfChannelSet8 != null)
                {
                    formatData.BeginIE("Mode of channel set 8", IeChannelMode.GetValueText(message.OptionalmodeOfChannelSet8));
                    IeChannelMode.FormatIE(message.OptionalmodeOfChannelSet8, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats a object of type L3.ConfigurationChangeCommand into a text.
        /// </summary>
        /// <param name="message">The object to be formatted. Must be of type L3.ConfigurationChangeCommand.</param>
        /// <param name="formatData">Text formatting results are stored in this object.</param>
        /// <param name="context">Stores decoding context information.</param>
        /// <returns>Returns true if message was successfully formatted, otherwise false.</returns>
        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.L3.ConfigurationChangeCommand decodedMessage = message as NORRIRA.Decoder.Messages.L3.ConfigurationChangeCommand;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                retval = true;
            }

            return retval;
        }
    }
}
