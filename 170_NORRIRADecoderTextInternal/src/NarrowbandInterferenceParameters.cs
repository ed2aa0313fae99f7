namespace NORRIRA.Decoder.Text.Internal
{
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Class for formatting individual field of the message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("CDMA Narrow Band Interference Parameters")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MsgCDMA_NarrowBandInterferenceParameters)]
    public static class NarrowbandInterferenceParameters
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message being processed.</param>
        /// <param name="formatData">Formatted data object where decoded messages are added to.</param>
        /// <param name="context">Context while formatting.</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Internal.NarrowbandInterferenceParameters message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ((true == message.TryDecodeMessage()))
            {
                
                System.Reflection.MethodInfo method = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Strings.Decode("ÇÄÅÃǸ÷Ļļääÿÿ÷ľÁÿĺÀĿÿĺÿÿ÷÷ÂÂÃ", 59047), global::System.Reflection.Assembly.GetExecutingAssembly());
                if ((null != method))
                {
                    method.Invoke(null, new object[] {
                                  message,
                                  formatData,
                                  context});
                }
                
                formatData.AddField(Strings.Decode("ŴûĸøķôÿĢ", 12274), string.Format(Strings.Decode("ÖÈÙÜĶÜÇĦÜÉ", 54060), message.LowerGuardBand));
                formatData.AddField(Strings.Decode("ĶüĴò÷ĸýî", 3211), string.Format(Strings.Decode("ÖÈÙÜĶÜÇĦÜÉ", 54060), message.UpperGuardBand));
                
                formatData.AddField(Strings.Decode("Ŷøéÿô÷", 5886), string.Format(Strings.Decode("ÖÈÙÜĶÜÇĦÜÉ", 24435), message.InterferenceOffset));
            }
            
        }
        
        /// <summary>
        /// Formats the message if it is of this type.
        /// </summary>
        /// <param name="message">The message being processed.</param>
        /// <param name="formatData">Formatted data object where decoded messages are added to.</param>
        /// <param name="context">Context while formatting.</param>
        /// <returns>True if the message was formatted.</returns>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool useIndex = false;
            
            global::NORRIRA.Decoder.Messages.Internal.NarrowbandInterferenceParameters specificMessageCopy = message as global::NORRIRA.Decoder.Messages.Internal.NarrowbandInterferenceParameters;
            if ((null != specificMessageCopy))
            {
                FormatMessage(specificMessageCopy, formatData, context);
                useIndex = true;
            }
            
            return useIndex;
        }
    }
}
