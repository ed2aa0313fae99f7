namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Pctel.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [Message(MessageIdentity.PctelSpectrumAnalysisMessageRequest)]
    [DisplayName("Spectrum Analysis Message Request")]
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers=true, Exclude=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PctelSpectrumAnalysisMessageRequest
    {
        
        /// <summary>
        ///  Formats the decoded message fields.
        /// </summary>
        /// <param name="message">The decoded message</param>
        /// <param name="formatData">The place to put the formatted message data</param>
        /// <param name="context">The decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisMessageRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                Object valText;

                valText = message.NumberOfDatablocksToReturn;
                formatData.AddField("NumberOfDatablocksToReturn", valText);


                valText = message.ScanNumber;
                formatData.AddField("ScanNumber", valText);


                valText = message.NumberOfPoints;
                formatData.AddField("NumberOfPoints", valText);


                string valTextConversionResult = string.Empty;
                valTextConversionResult = string.Format("{0}", PctelBandCodesTable.Lookup(message.BandToUse));
                formatData.AddField("BandToUse", valTextConversionResult, new object[0]);
                valText = message.DataMode;
                formatData.AddField("DataMode", valText);


                valText = message.StartFrequency;
                formatData.AddField("StartFrequency", valText);


                valText = message.ResolutionBandwidth;
                formatData.AddField("ResolutionBandwidth", valText);


                valText = message.NumberOfSweeps;
                formatData.AddField("NumberOfSweeps", valText);


                valText = message.SweepType;
                formatData.AddField("SweepType", valText);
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
            var msg = message as NORRIRA.Decoder.Messages.Pctel.PctelSpectrumAnalysisMessageRequest;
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
