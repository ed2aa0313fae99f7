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
    [global::System.ComponentModel.DisplayName("CDMA Follow UE Analyze Parameters")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MsgCDMA_FollowUEAnalyzeParameters)]
    public static class FollowUeAnalyzeParameters
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message being processed.</param>
        /// <param name="formatData">Formatted data object where decoded messages are added to.</param>
        /// <param name="context">Context while formatting.</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Internal.FollowUeAnalyzeParameters message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
                
                IeCdmaFollowUeAnalyzeParametersCommonIe.FormatIE(message.MsgContent, formatData, context);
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
            
            {
                global::NORRIRA.Decoder.Messages.Internal.FollowUeAnalyzeParameters specificMessageCopy = message as global::NORRIRA.Decoder.Messages.Internal.FollowUeAnalyzeParameters;
                if ((null != specificMessageCopy))
                {
                    FormatMessage(specificMessageCopy, formatData, context);
                    return true;
                }
                
            }
            return useIndex;
        }
    }
}
