using System.Text;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    
    
    [MessageAttribute(MessageIdentity.EvdoSessionManagementProtocol_KeepAliveResponse)]
    [System.ComponentModel.DisplayName("Keep Alive Response Message")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoSessionManagementProtocolKeepAliveResponse
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolKeepAliveResponse message, FormatData formatData, TextDecoderContext context)
        {
            // Begin editable region
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod;
                formatMethod = TextUtility.GetFormatMessageMethod("CDMA", Assembly.GetExecutingAssembly());
                
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField(@"Transaction ID", message.TransactionID);
            }
            
            // End editable region
        }
        
        /// <summary>
        /// Tries to format a JD_Cdma_EvdoSessionManagementProtocol_KeepAliveResponse message into a FormatData structure.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The output format data.</param>
        /// <param name="context">Context information.</param>
        /// <returns>Returns true if the message was successfully formatted, or false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool called = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolKeepAliveResponse formatMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolKeepAliveResponse;
            if (formatMessage != null)
            {
                FormatMessage(formatMessage, formatData, context);
                called = true;
            }
            
            return called;
        }
    }
}
