namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    /// <summary>
	/// This class provides message formatting for the "FCCCH Frame Information" message.
	/// </summary>
    [DisplayName("FCCCH Frame Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommFccchFrameInformation)]
    public static class QualcommFccchFrameInformation
    {
        /// <summary>
        /// Provides formatting for the message contents.
        /// </summary>     
        /// <param name="message">The message that is being formatted.</param>
        /// <param name="formatData">The format data that is used to generate the formatted output
        /// of the message.</param>
        /// <param name="context">The context that is being used for the message.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommFccchFrameInformation message, FormatData formatData, TextDecoderContext context)
        {
            string text;

            //** MESSAGE DATA INFO **//

            if (message.TryDecodeMessage())
            {
                MethodInfo fmsgmethod = TextUtility.GetFormatMessageMethod(typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommFccchFrameInformation).FullName, Assembly.GetExecutingAssembly());

                // Call the partial method for additional formatting (if it exists) 
                if (fmsgmethod != null)
                {
                    fmsgmethod.Invoke(null, new object[] { message, formatData, context });
                }

                // Add Message Fields
                formatData.AddField(FormatDataItems.FCCCH_Bit_Rate, string.Format("({0}) {1}", message.FccchBitRate, QualcommFccchBitRateTable.Lookup(message.FccchBitRate)));
                formatData.AddField(FormatDataItems.FCCCH_Code_Rate, string.Format("({0}) {1}", message.FccchCodeRate, QualcommBcchCodeRateTable.Lookup(message.FccchCodeRate)));
                formatData.AddField(FormatDataItems.FCCCH_Code_Channel, message.FccchCodeChannel);
                formatData.AddField(FormatDataItems.Num_Frames, message.NumFrames);
                     
                if (message.FrameQuality != null)
                {
                    text = string.Empty;
                    
                    // Add array information
                    formatData.BeginArray(FormatDataItems.Frame_Quality, string.Empty);
                
                    // Iterate through instance information
                    foreach (byte frame in message.FrameQuality)
                    {   
                        // Start the current array item
                        text = string.Format("{0}", QualcommBcchFrameQualityTable.Lookup(frame));
                        formatData.BeginArrayItem(text);
                        formatData.EndArrayItem();
                    }
                
                    // End the array information
                    formatData.EndArray();
                }
            }    
        }
    
        /// <summary>
        /// Decodes and formats the message contents of a QualcommFccchFrameInformation message.
        /// </summary>    
        /// <param name="message">The message being formatted.</param>
        /// <param name="formatData">The format output to provide the formatted data.</param>
        /// <param name="context">The context that is being used for the message.</param>
        /// <returns>A <see cref="Boolean"/> specifying if the message is formatted or not.
        /// <c>True</c> if the message was formatted, <c>false</c> otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommFccchFrameInformation msgcast)
            {
                FormatMessage(msgcast, formatData, context);
                isFormatted = true;
            }        
            return isFormatted;
        }
    }
}
