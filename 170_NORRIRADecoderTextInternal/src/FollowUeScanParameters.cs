/*
 * Turns a follow-UE scan-parameters message into text fields. The public FormatMessage accepts any
 * message, casts it to the specific type and, on a match, hands it to the private overload and
 * returns true; any other type returns false. The private overload acts only after
 * TryDecodeMessage succeeds: it calls a format method found by reflection in the executing
 * assembly if one exists, writes the optional name as an array entry, then adds band, mode and
 * channel fields, the first two with a table lookup text.
 */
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
    [global::System.ComponentModel.DisplayName("CDMA Follow UE Scan Parameters")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MsgCDMA_FollowUEScanParameters)]
    public static class FollowUeScanParameters
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message being processed.</param>
        /// <param name="formatData">Formatted data object where decoded messages are added to.</param>
        /// <param name="context">Context while formatting.</param>
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Internal.FollowUeScanParameters message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // When decoding fails nothing is added to formatData, yet the public overload still
            // returns true for this type.
            if ((true == message.TryDecodeMessage()))
            {
                
                // Only the executing assembly is searched, and a null result just skips the call.
                System.Reflection.MethodInfo method = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Strings.Decode("ÇÄÅÃǸ÷Ļļääÿÿ÷ľÁÿĺÀĿÿĺÿÿ÷÷ÂÂÃ", 59047), global::System.Reflection.Assembly.GetExecutingAssembly());
                if ((null != method))
                {
                    // Invoked with a null target and the arguments in the same order as this
                    // method's parameters.
                    method.Invoke(null, new object[] {
                                  message,
                                  formatData,
                                  context});
                }
                
                StringBuilder optionalueName = new StringBuilder();
                // When the name is absent, no array entry is written at all.
                if ((null != message.OptionalUEName))
                {
                    foreach (byte c in message.OptionalUEName)
                    {
                        // Each byte is cast straight to a char, so byte 65 becomes 'A'; no text
                        // encoding is applied.
                        optionalueName.Append(string.Format(Strings.Decode("ÖÈÙÜĶÜÇĦÜÉ", 54060), ((char)(c))));
                    }
                    
                    // The Begin/End pair holds no children; the joined name is carried only as the
                    // array's value text.
                    formatData.BeginArray(Strings.Decode("ÏÅøÚåûÏĿÅ", 29093), optionalueName.ToString());
                    formatData.EndArray();
                }
                
                // Lookup returns a fallback text for keys missing from its table, so a band of 18
                // still yields a field.
                formatData.AddField(Strings.Decode("ĴØćÙùĴöüíøø", 49054), string.Format(Strings.Decode("", 35185), message.Band, Tables.BandTblTable.Lookup(message.Band)));
                formatData.AddField(Strings.Decode("ôþø÷ĸôýñĸþû", 47489), string.Format(Strings.Decode("", 35185), message.RFMode, Tables.ModeTblTable.Lookup(message.RFMode)));
                formatData.AddField(Strings.Decode("ÏÍĿÊÍĿÊöÊöÊŠŕ", 10913), string.Format(Strings.Decode("ÖÈÙÜĶÜÇĦÜÉ", 54060), message.RFChannel));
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
            
            global::NORRIRA.Decoder.Messages.Internal.FollowUeScanParameters specificMessageCopy = message as global::NORRIRA.Decoder.Messages.Internal.FollowUeScanParameters;
            if ((null != specificMessageCopy))
            {
                FormatMessage(specificMessageCopy, formatData, context);
                // True means the type matched, not that decoding succeeded.
                useIndex = true;
            }
            
            return useIndex;
        }
    }
}
