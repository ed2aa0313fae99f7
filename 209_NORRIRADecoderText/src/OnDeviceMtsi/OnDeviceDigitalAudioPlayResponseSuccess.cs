using System; 
 
using System.Collections.Generic; 
 
using System.Linq;
 
using System.Text; 
 
using System.ComponentModel;  
 
using System.Reflection; 
 
using NORRIRA.DataModel; 
 
using NORRIRA.Decoder.Framework; 
 
using NORRIRA.Decoder.Framework.Text; 
 
using NORRIRA.Decoder.Messages.OnDeviceMtsi; 
 
using NORRIRA.IdentityRepository; 
 
 
 
namespace NORRIRA.Decoder.Text.OnDeviceMtsi 
{ 
    /// <summary> 
    /// Decodes On Device message DigitalAudioPlayResponseSuccess. 
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [DisplayName("Digital Audio Play Response Success")] 
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.OnDeviceDigitalAudioPlayResponseSuccess)] 
    public static class OnDeviceDigitalAudioPlayResponseSuccess 
    {
        #region IE Decode Methods 
         
        // List of all Information Elements: 
     
        //   Error Cause                                    Byte (mandatory)
         
        #endregion 
     
        #region Message Format Method 
 
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioPlayResponseSuccess message, FormatData formatData, TextDecoderContext context) 
        { 
            if (message.TryDecodeMessage()) 
            { 
                // Run base version of this method 
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("OnDeviceAbm", Assembly.GetExecutingAssembly()); 
                if (formatMessageMethod != null) 
                { 
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); 
                } 
     
                // Add message fields to the DataView 
                string temp = string.Empty; 
                temp = string.Format("{0}", Tables.DigitalAudioPlayErrorCauseTable.Lookup(message.ErrorCause)); 
                formatData.AddField("ErrorCause", temp); 
            } 
        } 
         
        #endregion 
     
        #region Run Format Method 
 
        /// <summary> 
        /// Attempts to format the specified message. 
        /// </summary> 
        /// <param name="message">The message.</param> 
        /// <param name="formatData">Additional decoding information.</param> 
        /// <param name="context">The text decoding context.</param>  
        /// <returns>True if the message was formatted; otherwise, false to format the message by default.</returns> 
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) 
        { 
            bool result = false; 
                 
            // Cast the message to a my message class 
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioPlayResponseSuccess myMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioPlayResponseSuccess; 
     
            // Call the class to perform the formatting 
            if (myMessage != null) 
            { 
                FormatMessage(myMessage, formatData, context); 
                result = true; 
            } 
     
            return result; 
        } 
         
        #endregion 
    } 
} 
