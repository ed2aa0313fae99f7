namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    [System.ComponentModel.DisplayName("VoIP Answer Response Success")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34852)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceVoipAnswerResponseSuccess
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipAnswerResponseSuccess message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {     
            	System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Message.Status", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[]{message, formatData, context}); };
				string stringvalue = string.Empty;
				stringvalue = string.Format("Error.Cause is reserved.", message.ErrorCause);
				formatData.AddField("Error.Cause", stringvalue);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool rVal = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipAnswerResponseSuccess logMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipAnswerResponseSuccess;
            if (logMessage != null)
            {
                FormatMessage(logMessage, formatData, context);
                rVal = true;
            }
            return rVal;
        }
    }
    
    [System.ComponentModel.DisplayName("Session Event Report")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34883)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceSessionEventReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSessionEventReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            { 
            	System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Message.Status", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[]{message, formatData, context}); };
				string stringvalue = string.Empty;
				stringvalue = string.Format("Session_Event is reserved.", NORRIRA.Decoder.Text.OnDeviceMtsi.Tables.SessionEventTable.Lookup(message.SessionEvent));
				formatData.AddField("Session_Event", stringvalue);
				formatData.AddField("Cause", message.Cause);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool rVal = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSessionEventReport logMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSessionEventReport;
            if (logMessage != null)
            {
                FormatMessage(logMessage, formatData, context);
                rVal = true;
            }
            return rVal;
        }
    }
    
    [System.ComponentModel.DisplayName("Speech Sentence Configuration Response Failure")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34868)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceSpeechSentenceConfigurationResponseFailure
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSpeechSentenceConfigurationResponseFailure message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
            	System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Message.Status", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[]{message, formatData, context}); }
				string stringvalue = string.Empty;
				stringvalue = string.Format("Error.Cause is reserved.", message.ErrorCause);
				formatData.AddField("Error.Cause", stringvalue);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool rVal = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSpeechSentenceConfigurationResponseFailure logMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSpeechSentenceConfigurationResponseFailure;
            if (logMessage != null)
            {
            
                FormatMessage(logMessage, formatData, context);
                rVal = true;
            }
            return rVal;
        }
    }
    
    [System.ComponentModel.DisplayName("Jitter / JitterBuffer Information")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34881)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceJitterBufferInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceJitterBufferInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
            	System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Message.Status", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[]{message, formatData, context}); }
				formatData.AddField("Ssrc", message.Ssrc);
				formatData.AddField("First_Reported_Sequence_Number", message.FirstReportedSequenceNumber);
				formatData.AddField("Number_Of_Packets", message.NumberOfPackets);
				formatData.AddField("Number_Of_Lost_Packets", message.NumberOfLostPackets);
				formatData.AddField("Number_Of_Decoding_Errors", message.NumberOfDecodingErrors);
				formatData.AddField("Number_Of_Underruns", message.NumberOfUnderruns);
				formatData.AddField("Number_Of_Overruns", message.NumberOfOverruns);
				formatData.AddField("Number_Of_Size_Increase", message.NumberOfSizeIncrease);
				formatData.AddField("Max_Playout_Delay", message.MaxPlayoutDelay);
				formatData.AddField("Min_Playout_Delay", message.MinPlayoutDelay);
				formatData.AddField("Mean_Playout_Delay", message.MeanPlayoutDelay);
				formatData.AddField("Jitter", message.Jitter);
				formatData.AddField("Length_Of_Time_Scaling_Array", message.LengthOfTimeScalingArray);
				string stringvalue = string.Empty;
				if (message.TimeScalingArray != null)
				{
				    formatData.BeginArray("Time_Scaling_Array", string.Empty);
				    foreach (NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceJitterBufferInformation.TimeScalingArrayElement item in message.TimeScalingArray)
				    {
				        formatData.BeginArrayItem(stringvalue);
				 		formatData.AddField("Target_Frame_Length", item.TargetFrameLength);
				 		formatData.AddField("Obtained_Frame_Length", item.ObtainedFrameLength);
				        formatData.EndArrayItem();
				    }
				    formatData.EndArray();
				}
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool rVal = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceJitterBufferInformation logMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceJitterBufferInformation;
            if (logMessage != null)
            {
                FormatMessage(logMessage, formatData, context);
                rVal = true;
            }
            return rVal;
        }
    }
    
    [System.ComponentModel.DisplayName("SIP Registration Response Failure")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34859)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceSipRegistrationResponseFailure
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipRegistrationResponseFailure message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            { 
            	System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Message.Status", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[]{message, formatData, context}); }
				string stringvalue = string.Empty;
				stringvalue = string.Format("Error.Cause is reserved.", message.ErrorCause);
				formatData.AddField("Error.Cause", stringvalue);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool rVal = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipRegistrationResponseFailure logMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipRegistrationResponseFailure;
            if (logMessage != null)
            {
                FormatMessage(logMessage, formatData, context);
                rVal = true;
            }
            return rVal;
        }
    }
    
    [System.ComponentModel.DisplayName("Query Speech Sentence Configuration Response Failure")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34871)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceQuerySpeechSentenceConfigurationResponseFailure
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQuerySpeechSentenceConfigurationResponseFailure message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
            	System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Message.Status", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[]{message, formatData, context}); };
				formatData.AddField("Number_Of_Speech_Sentences", message.NumberOfSpeechSentences);
				string stringvalue = string.Empty;
				if (message.SpeechSentenceArray != null)
				{
				    formatData.BeginArray("Speech_Sentence_Array", string.Empty);
				    foreach (NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQuerySpeechSentenceConfigurationResponseFailure.SpeechSentenceArrayElement item in message.SpeechSentenceArray)
				    {
				        formatData.BeginArrayItem(stringvalue);
				 		formatData.AddField("Speech_Sentence_Name_Length", item.SpeechSentenceNameLength);
				 		if (item.OptionalSpeechSentenceName != null)
				 		{
				             formatData.BeginIE("Optional_Speech_Sentence_Name", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(item.OptionalSpeechSentenceName));
				 		    NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(item.OptionalSpeechSentenceName,formatData,context);
				            formatData.EndIE();
				 		}
				 		formatData.AddField("Speech_Sentence_Major_Revision", item.SpeechSentenceMajorRevision);
				 		formatData.AddField("Speech_Sentence_Minor_Revision", item.SpeechSentenceMinorRevision);
				        formatData.EndArrayItem();
				    }
				    formatData.EndArray();
				}
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool rVal = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQuerySpeechSentenceConfigurationResponseFailure logMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQuerySpeechSentenceConfigurationResponseFailure;
            if (logMessage != null)
            {
                FormatMessage(logMessage, formatData, context);
                rVal = true;
            }
            return rVal;
        }
    }
    
    [System.ComponentModel.DisplayName("VoIP Dial Request")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)34848)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceVoipDialRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipDialRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            { 
            	System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Message.Status", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[]{message, formatData, context}); };
				formatData.AddField("Phone_Number_Length", message.PhoneNumberLength);
				if (message.OptionalPhoneNumber != null)
				{
				    formatData.BeginIE("Optional_Phone_Number", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalPhoneNumber));
					NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalPhoneNumber, formatData, context);
				    formatData.EndIE();
				}
				string stringvalue = string.Empty;
				stringvalue = string.Format("Audio_Codec is reserved.", message.AudioCodec);
				formatData.AddField("Audio_Codec", stringvalue);
				if (message.OptionalAudioCodecRateAmrNb != null)
				{
					IeAudioCodecRateAmrNb.FormatIE(message.OptionalAudioCodecRateAmrNb, formatData, context);
				}
				if (message.OptionalAudioCodecRateAmrWb != null)
				{
					IeAudioCodecRateAmrWb.FormatIE(message.OptionalAudioCodecRateAmrWb, formatData, context);
				}
				if (message.OptionalAudioCodecRateEvrcB != null)
				{
					IeAudioCodecRateEvrcB.FormatIE(message.OptionalAudioCodecRateEvrcB, formatData, context);
				}
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool rVal = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipDialRequest logMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipDialRequest;
            if (logMessage != null)
            {
                FormatMessage(logMessage, formatData, context);
                rVal = true;
            }
            return rVal;
        }
    }
}
