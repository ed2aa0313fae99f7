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
	/// This class provides message formatting for the "EV-DO Sleep Information" message.
	/// </summary>
    [DisplayName("EV-DO Sleep Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm1xEvdoSleepInformation)]
    public static class Qualcomm1xEvdoSleepInformation
    {
        /// <summary>
        /// Provides formatting for the message contents.
        /// </summary>     
        /// <param name="message">The message that is being formatted.</param>
        /// <param name="formatData">The format data that is used to generate the formatted output
        /// of the message.</param>
        /// <param name="context">The context that is being used for the message.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoSleepInformation message, FormatData formatData, TextDecoderContext context)
        {
            //** MESSAGE DATA INFO **//

            if (message.TryDecodeMessage())
            {
                MethodInfo fmsgmethod = TextUtility.GetFormatMessageMethod(typeof(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoSleepInformation).FullName, Assembly.GetExecutingAssembly());

                // Call the partial method for additional formatting (if it exists) 
                if (fmsgmethod != null)
                {
                    fmsgmethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(FormatDataItems.SCI, message.SCI);           
                formatData.AddField(FormatDataItems.Awake_Time_ms, message.AwakeTime_ms);
                formatData.AddField(FormatDataItems.Sleep_Cycle_Count, message.SleepCycleCount);
                formatData.AddField("Reacquisition after Sleep Loss Count", message.ReacquisitionAfterSleepLossCount);
                formatData.AddField(FormatDataItems.CC_MER_Count, message.CcMerCount);
                formatData.AddField(FormatDataItems.CC_DEC_to_Sleep, message.CcDecToSleep_halfslots);
                formatData.AddField(FormatDataItems.SCC_Start_to_CC_DEC, message.SccStartToCcDec_halfslots);
                formatData.AddField(FormatDataItems.Dead_Time, message.DeadTime_halfslots);
                formatData.AddField(FormatDataItems.Slot_Count, message.SlotCount);
                formatData.AddField(FormatDataItems.CC_Rate, message.CcRate);
                formatData.AddField(FormatDataItems.CC_Status, string.Format("({0}) {1}", message.CcStatus, QualcommEvDoSleep_CcStatusTable.Lookup(message.CcStatus)));
                formatData.AddField("Next Search State", string.Format("({0}) {1}", message.NextSearchState, QualcommEvDoSearcherStateTable.Lookup(message.NextSearchState)));
                formatData.AddField(FormatDataItems.Pilot_PN, message.PilotPN);

                formatData.BeginIE(FormatDataItems.Pilot_Energy, IeQualcommPowerValue_lin_x512.GetValueText(message.PilotEnergy));

                // Call the IE FormatIE method to extend the formatting supplied in the partial method (if exists)
                IeQualcommPowerValue_lin_x512.FormatIE(message.PilotEnergy, formatData, context);
                formatData.EndIE();
                formatData.AddField(FormatDataItems.Handoff_Count, message.HandoffCount);
                formatData.AddField(FormatDataItems.OFS_Status, string.Format("({0}) {1}", message.OfsStatus, QualcommEvDoSleep_OfsStatusTable.Lookup(message.OfsStatus)));
            
            
                if (message.OptionalOFS != null)
                {
                    // OFS_Channel IE
                    formatData.BeginIE(FormatDataItems.OFS_Channel, IeQualcommCdmaChannelWithBand.GetValueText(message.OptionalOFS.OfsChannel));
                    IeQualcommCdmaChannelWithBand.FormatIE(message.OptionalOFS.OfsChannel, formatData, context);
                    formatData.EndIE();

                    // Other IE fields
                    formatData.AddField(FormatDataItems.OFS_PilotPN, message.OptionalOFS.OfsPilotPN);
                    formatData.BeginIE(FormatDataItems.OFS_Pilot_Energy, IeQualcommPowerValue_lin_x512.GetValueText(message.OptionalOFS.OfsPilotEnergy));

                    // Call the IE FormatIE method to extend the formatting supplied in the partial method (if exists)
                    IeQualcommPowerValue_lin_x512.FormatIE(message.OptionalOFS.OfsPilotEnergy, formatData, context);
                    formatData.EndIE();
                }
            
                else if (message.OptionalNO_OFS != null)
                {
                    // none
                }
                formatData.AddField(FormatDataItems.OFS_Count, message.OfsCount);
                formatData.AddField(FormatDataItems.IHO_Count, message.IhoCount);
                formatData.AddField(FormatDataItems.OFS_Handoff_Count, message.OfsHandoffCount);
                formatData.AddField(FormatDataItems.Channel_Hashing_Count, message.ChannelHashingCount);
                formatData.AddField(FormatDataItems.CMAC_Expiry_Count, message.CmacExpiryCount);
            }    
        }
    
        /// <summary>
        /// Decodes and formats the message contents of a Qualcomm 1xEvdoSleepInformation message.
        /// </summary>    
        /// <param name="message">The message being formatted.</param>
        /// <param name="formatData">The format output to provide the formatted data.</param>
        /// <param name="context">The context that is being used for the message.</param>
        /// <returns>A <see cref="Boolean"/> specifying if the message is formatted or not.
        /// <c>True</c> if the message was formatted, <c>false</c> otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoSleepInformation msgcast)
            {
                FormatMessage(msgcast, formatData, context);
                isFormatted = true;
            }        
            return isFormatted;
        }
    }
}
