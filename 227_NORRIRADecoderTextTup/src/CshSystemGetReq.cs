#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Tup {
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    
    
    /// <summary>
    /// Class containing TextDecoder implementation of message CSH_SYSTEM_GET_REQ
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.CSH_SYSTEM_GET_REQ)]
    [System.ComponentModel.DisplayName("CSH_SYSTEM_GET_REQ")]
    public static class CshSystemGetReq {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshSystemGetReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			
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
        }
        
        /// <summary>
        /// Called once for each message, and give a possibility for text decoder
        /// to add additional unstructured information to the output
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			bool retValue = false;
			
			if (message is NORRIRA.Decoder.Messages.Tup.CshSystemGetReq) {
				NORRIRA.Decoder.Messages.Tup.CshSystemGetReq myMessage = (NORRIRA.Decoder.Messages.Tup.CshSystemGetReq)message;
				FormatMessage(myMessage, formatData, context);
				retValue = true;
			}
			
            return retValue;
		}
    }
}

#pragma warning restore 1591
