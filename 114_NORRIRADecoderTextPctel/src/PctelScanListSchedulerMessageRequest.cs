namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [Message(MessageIdentity.PctelScanListSchedulerMessageRequest)]
    [DisplayName("Scan List Scheduler Message Request")]
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers=true, Exclude=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PctelScanListSchedulerMessageRequest
    {
        
        /// <summary>
        ///  Formats the decoded message fields.
        /// </summary>
        /// <param name="message">The decoded message</param>
        /// <param name="formatData">The place to put the formatted message data</param>
        /// <param name="context">The decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelScanListSchedulerMessageRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                Object valText;

                valText = message.NumberOfEntries;
                formatData.AddField("NumberOfEntries", valText);


                string arrayMemberIndent = string.Empty;
                if (message.Entries != null)
                {
                    formatData.BeginArray("Entries", string.Empty);
                    foreach (var arrayMember in message.Entries)
                    {
                        formatData.BeginArrayItem(arrayMemberIndent);
    
                                valText = arrayMember.ListNumber;
                                formatData.AddField("ListNumber", valText);


                                valText = arrayMember.InitialPriority;
                                formatData.AddField("InitialPriority", valText);


                                valText = arrayMember.HighestPriority;
                                formatData.AddField("HighestPriority", valText);


                                valText = arrayMember.ScanningPeriod;
                                formatData.AddField("ScanningPeriod", valText);


                                valText = arrayMember.PrioritySlope;
                                formatData.AddField("PrioritySlope", valText);
    
                        formatData.EndArrayItem();                }
                    formatData.EndArray();
                }
            }
        }

		/// <summary>
		///  Wrapper call to format the message
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">The place to put the formatted message data</param>
		/// <returns>True for success, false for failure</returns>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var msg = message as NORRIRA.Decoder.Messages.Pctel.PctelScanListSchedulerMessageRequest;
            bool result = false;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                result = true;
            }
            return result;
        }

	}
}
