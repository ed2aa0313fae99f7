#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Tup {
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    
    
    /// <summary>
    /// Class containing TextDecoder implementation of message SEQ_FINISHED_IND
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.SEQ_FINISHED_IND)]
    [System.ComponentModel.DisplayName("SEQ_FINISHED_IND")]
    public static class SeqFinishedInd {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SeqFinishedInd message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			
			if (!message.TryDecodeMessage()) {
				return;
			}

			MethodInfo myTextUtilityMethod = TextUtility.GetFormatMessageMethod(MessageBase.MESSAGE_FORMAT_METHOD_NAME, Assembly.GetExecutingAssembly());
			
            if (myTextUtilityMethod != null) {
				myTextUtilityMethod.Invoke(
					null,
					new object[] {
								 message,
								formatData,
								context}
					);
            }
			formatData.AddField("Timestamp", message.Timestamp);
			formatData.AddField("SequenceNumberTup", message.SequenceNumberTup);
        }
        
        /// <summary>
        /// Called once for each message, and give a possibility for text decoder
        /// to add additional unstructured information to the output
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			bool retValue = false;
			
			if (message is NORRIRA.Decoder.Messages.Tup.SeqFinishedInd) {
				NORRIRA.Decoder.Messages.Tup.SeqFinishedInd myMessage = (NORRIRA.Decoder.Messages.Tup.SeqFinishedInd)message;
				FormatMessage(myMessage, formatData, context);
				retValue = true;
			}
			
            return retValue;
		}
    }
}

#pragma warning restore 1591
