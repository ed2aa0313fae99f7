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
	/// This class provides message formatting for the "EV-DO Searcher Ver1" message.
	/// </summary>
    [DisplayName("EV-DO Searcher Ver1")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm1xEvdoSearcherVer1)]
    public static class Qualcomm1xEvdoSearcherVer1
    {
        /// <summary>
        /// Provides formatting for the message contents.
        /// </summary>     
        /// <param name="message">The message that is being formatted.</param>
        /// <param name="formatData">The format data that is used to generate the formatted output
        /// of the message.</param>
        /// <param name="context">The context that is being used for the message.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoSearcherVer1 message, FormatData formatData, TextDecoderContext context)
        {
            string text;

            //** MESSAGE DATA INFO **//

            if (message.TryDecodeMessage())
            {
                MethodInfo fmsgmethod = TextUtility.GetFormatMessageMethod(typeof(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoSearcherVer1).FullName, Assembly.GetExecutingAssembly());

                // Call the partial method for additional formatting (if it exists) 
                if (fmsgmethod != null)
                {
                    fmsgmethod.Invoke(null, new object[] { message, formatData, context });
                }

                // Add Message Fields
                formatData.AddField(FormatDataItems.Searcher_State, string.Format("({0}) {1}", message.SearcherState, QualcommEvDoSearcherStateTable.Lookup(message.SearcherState)));
                formatData.AddField(FormatDataItems.Searcher_Substate, message.SearcherSubState);
                formatData.AddField(FormatDataItems.Searcher_Window_Size, message.SearcherWinSize);
            
                // Add the IE formatting
                formatData.BeginIE(IeQualcommCdmaChannelWithBand.GetName(message.Channel), IeQualcommCdmaChannelWithBand.GetValueText(message.Channel));

                // Call the IE FormatIE method to extend the formatting supplied in the partial method (if exists)
                IeQualcommCdmaChannelWithBand.FormatIE(message.Channel, formatData, context);
                formatData.EndIE();
            
                formatData.AddField(FormatDataItems.MSTR, string.Format("{0} Clock Periods", ((double)(message.MSTR_x8 & 0x3FFFF) / 8)));
                formatData.AddField(FormatDataItems.Num_Pilots, message.NumPilots);
                     
                if (message.PilotData != null)
                {
                    text = string.Empty;
                    
                    // Add array information
                    formatData.BeginArray("Pilot Data", string.Empty);
                
                    // Iterate through instance information
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoSearcherPilotData searcherpilotdata in message.PilotData)
                    {
                        // Start the current array item
                        formatData.BeginArrayItem(text);

                        // Call the IE FormatIE method to extend the formatting supplied in the partial method (if exists)
                        IeQualcommEvDoSearcherPilotData.FormatIE(searcherpilotdata, formatData, context);
                        formatData.EndArrayItem();
                    }
                
                    // End the array information
                    formatData.EndArray();
                }
            }    
        }
    
        /// <summary>
        /// Decodes and formats the message contents of a Qualcomm 1xEvdoSearcherVer1 message.
        /// </summary>    
        /// <param name="message">The message being formatted.</param>
        /// <param name="formatData">The format output to provide the formatted data.</param>
        /// <param name="context">The context that is being used for the message.</param>
        /// <returns>A <see cref="Boolean"/> specifying if the message is formatted or not.
        /// <c>True</c> if the message was formatted, <c>false</c> otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoSearcherVer1 msgcast)
            {
                FormatMessage(msgcast, formatData, context);
                isFormatted = true;
            }        
            return isFormatted;
        }
    }
}
