namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using DataModel = NORRIRA.DataModel;
    using MessageDecoder = NORRIRA.Decoder.Messages.L3;
    using Text = NORRIRA.Decoder.Framework.Text;

    ///
    /// Formatter for the end of a mobile-originating call. The message is also used in the reverse direction e.g. to inform the mobile about the call release.
    /// 
    /// EMP:ConstructorId=0
    /// EMP:RepresentationId=0
    ///

    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Release Complete (SS)")]
    [Text::MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.L3_ReleaseCompleteSS)]
    public static class ReleaseCompleteSs
    {
        #region Methods

        #region Private

        ///
        /// Formats the decoded message using the given format data and decoder context.
        /// 
        /// The decoded message to format
        /// Provides format data (e.g. output lines)
        /// Provides context and state for the text decoder
        static void FormatMessage(MessageDecoder::ReleaseCompleteSs message, Text::FormatData formatData, Text::TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethodSs = Text::TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SsMessage", Assembly.GetExecutingAssembly());
                if (formatMethodSs != null)
                {
                    formatMethodSs.Invoke(null, new object[] { message, formatData, context });
                }

                if (message.Optionalcause != null)
                {
                    formatData.BeginIE(IeCause.GetName(message.Optionalcause), IeCause.GetValueText(message.Optionalcause));
                    IeCause.FormatIE(message.Optionalcause, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalfacility != null)
                {
                    formatData.BeginIE(IeFacility.GetName(message.Optionalfacility), IeFacility.GetValueText(message.Optionalfacility));
                    IeFacility.FormatIE(message.Optionalfacility, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        #endregion Private

        #region Protected

        ///
        /// Invoked to format a decoded message using the given format data and decoder context. If the given message doesn't support the type it is ignored.
        /// 
        /// The decoded message to format
        /// Provides format data (e.g. output lines)
        /// Provides context and state for the text decoder
        /// Returns true if the message has been formatted.
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel::Message message, Text::FormatData formatData, Text::TextDecoderContext context)
        {
            bool result = false;

            MessageDecoder::ReleaseCompleteSs typeMessage = message as MessageDecoder::ReleaseCompleteSs;
            if (typeMessage != null)
            {
                FormatMessage(typeMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion Protected

        #endregion Methods
    }
}
