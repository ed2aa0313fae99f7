using System; 
 
using System.Collections.Generic; 
 
 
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
    /// Decodes On Device message QueryAudioCodecResponseFailure. 
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    [DisplayName("Query Audio Codec Response Failure")] 
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.OnDeviceQueryAudioCodecResponseFailure)] 
    public static class OnDeviceQueryAudioCodecResponseFailure 
    {
        #region IE Decode Methods 
         
        // List of all Information Elements: 
     
        //   Codec Array                                    
        //       Audio Codec                                OnDeviceMtsi::IeAudioCodec (mandatory)
        //       Optional Audio Codec Rate AMR-NB           OnDeviceMtsi::IeAudioCodecRateAmrNb (optional)
        //       Optional Audio Codec Rate AMR-WB           OnDeviceMtsi::IeAudioCodecRateAmrWb (optional)
        //       Optional Audio Codec Rate EVRC-B           OnDeviceMtsi::IeAudioCodecRateEvrcB (optional) 
         
        #endregion 
     
        #region Message Format Method 
 
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQueryAudioCodecResponseFailure message, FormatData formatData, TextDecoderContext context) 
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
                formatData.AddField("CodecArrayLength", message.CodecArrayLength); 
                string temp = string.Empty; 
                if (message.CodecArray != null) 
                { 
                    formatData.BeginArray("CodecArray", string.Empty); 
                    foreach (NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQueryAudioCodecResponseFailure.CodecArrayElement item in message.CodecArray) 
                    { 
                        formatData.BeginArrayItem(temp); 
                        string temp1 = string.Empty; 
     
                        // Add message fields to the DataView 
                        temp1 = string.Format("{0}", item.AudioCodec); 
                        formatData.AddField("AudioCodec", temp1); 
     
                        // IE: Optional Audio Codec Rate AMR-NB 
                        if (item.OptionalAudioCodecRateAmrNb != null) 
                        { 
                            IeAudioCodecRateAmrNb.FormatIE(item.OptionalAudioCodecRateAmrNb, formatData, context); 
                        } 
     
                        // IE: Optional Audio Codec Rate AMR-WB 
                        if (item.OptionalAudioCodecRateAmrWb != null) 
                        { 
                            IeAudioCodecRateAmrWb.FormatIE(item.OptionalAudioCodecRateAmrWb, formatData, context); 
                        } 
     
                        // IE: Optional Audio Codec Rate EVRC-B 
                        if (item.OptionalAudioCodecRateEvrcB != null) 
                        { 
                            IeAudioCodecRateEvrcB.FormatIE(item.OptionalAudioCodecRateEvrcB, formatData, context); 
                        } 
     
                        formatData.EndArrayItem(); 
                    } 
                    formatData.EndArray(); 
                } 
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
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQueryAudioCodecResponseFailure myMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQueryAudioCodecResponseFailure; 
     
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
