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
	/// This class provides message formatting for the "EV-DO Multicarrier Multi User Packet Forward Statistics" message.
	/// </summary>
    [DisplayName("EV-DO Multicarrier Multi User Packet Forward Statistics")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm1xEvdoMultiCarrierMultiUserPacketForwardStatistics)]
    public static class Qualcomm1xEvdoMultiCarrierMultiUserPacketForwardStatistics
    {
        /// <summary>
        /// Provides formatting for the message contents.
        /// </summary>     
        /// <param name="message">The message that is being formatted.</param>
        /// <param name="formatData">The format data that is used to generate the formatted output
        /// of the message.</param>
        /// <param name="context">The context that is being used for the message.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMultiCarrierMultiUserPacketForwardStatistics message, FormatData formatData, TextDecoderContext context)
        {
            string text;

            //** MESSAGE DATA INFO **//

            if (message.TryDecodeMessage())
            {
                MethodInfo fmsgmethod = TextUtility.GetFormatMessageMethod(typeof(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMultiCarrierMultiUserPacketForwardStatistics).FullName, Assembly.GetExecutingAssembly());

                // Call the partial method for additional formatting (if it exists) 
                if (fmsgmethod != null)
                {
                    fmsgmethod.Invoke(null, new object[] { message, formatData, context });
                }

                // Add data for each field.  It is assumed that all messages have a 
                // version field.  If this is not the case the following line can be 
                // commented or removed.
                formatData.AddField(FormatDataItems.Version, message.Version);
                
                // Add Message Fields
                formatData.AddField(FormatDataItems.Log_Sequence_Number, message.LogSequenceNo);
                formatData.AddField(FormatDataItems.Num_Carriers, message.NumCarriers);
                text = string.Empty;

                if (message.OptionalCarriersInstanceInfo != null)
                {
                    
                    // Add array information
                    formatData.BeginArray(FormatDataItems.Carrier_Instance_Info, string.Empty);
                
                    // Iterate through instance information
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeCarrierData carrierdata in message.OptionalCarriersInstanceInfo)
                    {
                        // Start the current array item
                        formatData.BeginArrayItem(text);
                        formatData.BeginIE(IeCarrierData.GetName(carrierdata), IeCarrierData.GetValueText(carrierdata));

                        // Call the IE FormatIE method to extend the formatting supplied in the partial method (if exists)
                        IeCarrierData.FormatIE(carrierdata, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                
                    // End the array information
                    formatData.EndArray();
                }
            }    
        }
    
        /// <summary>
        /// Decodes and formats the message contents of a Qualcomm 1xEvdoMultiCarrierMultiUserPacketForwardStatistics message.
        /// </summary>    
        /// <param name="message">The message being formatted.</param>
        /// <param name="formatData">The format output to provide the formatted data.</param>
        /// <param name="context">The context that is being used for the message.</param>
        /// <returns>A <see cref="Boolean"/> specifying if the message is formatted or not.
        /// <c>True</c> if the message was formatted, <c>false</c> otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMultiCarrierMultiUserPacketForwardStatistics msgcast)
            {
                FormatMessage(msgcast, formatData, context);
                isFormatted = true;
            }        
            return isFormatted;
        }
    }
}
