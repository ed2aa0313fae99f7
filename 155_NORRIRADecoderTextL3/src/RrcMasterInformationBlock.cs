using global::System;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message definition for the MasterInformationBlock message
    /// </summary>
    [System.ComponentModel.DisplayName("System Information Message (MIB)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.RrcMasterInformationBlock)]
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public static class RrcMasterInformationBlock 
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RrcMasterInformationBlock message, FormatData formatData, TextDecoderContext context) 
        /// <summary>
        /// Method used to process the context and format the IEs for display.
        /// It provides the default text for the message, and should be used for most (if not all messages) unless
        /// adding message specific context information.
        /// </summary>
        
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
    
                IeMasterInformationBlock.FormatIE(message.contents, formatData, context);
            }
        }
        
        /// <summary>
        /// Returns the ADD INFO text for the Master Information Block Message
        /// </summary>
        /// <param name="message">Message to extract the event info from</param>
        /// <returns>Add Info text for the message</returns>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.RrcMasterInformationBlock message)
        {
            if (message.TryDecodeMessage())
            {
                string addInfo = string.Empty;
    
                if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode) != 0)
                {
                    addInfo = string.Format("SC: {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode));
                }
                return addInfo;
            }
            else
            {
                return string.Empty;
            }
        }
              /// <summary>
        /// Formats an RrcMasterInformationBlock message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns><c>true</c> if message was formatted, <c>false</c> otherwise.</returns>
        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
       public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
          bool success = false;
          
          NORRIRA.Decoder.Messages.L3.RrcMasterInformationBlock msg = message as NORRIRA.Decoder.Messages.L3.RrcMasterInformationBlock;
          
            if (msg != null)
            {
              FormatMessage(msg, formatData, context);
              success = true;
            }
          return success;
        }
              /// <summary>
        /// Gets the add info text for an RrcMasterInformationBlock message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>The additional info text.</returns>
        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
       public static string GetAdditionalInfoText(Message message)
        {
          string addInfo = String.Empty;
          
          NORRIRA.Decoder.Messages.L3.RrcMasterInformationBlock msg = message as NORRIRA.Decoder.Messages.L3.RrcMasterInformationBlock;
          
            if (msg != null)
            {
              addInfo = GetAdditionalInfoText(msg);
            }
          return addInfo;
        }

         public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return RrcMasterInformationBlock.GetAdditionalInfoText;
        }
    }
}
