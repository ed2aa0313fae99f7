namespace NORRIRA.Decoder.Text.Pritatro
{
    using System;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Pritatro;
    using NORRIRA.Decoder.Text.Pritatro.Tables;
    using NORRIRA.Decoder.Text.Pritatro;


    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.IdentityRepository;
    using MessageType = NORRIRA.DataModel.Message;

    /// <summary>
    /// Random Access Report message type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Random Access Report")]
    [Message(MessageIdentity.PritatroRandomAccessReport)]
    public static class PritatroRandomAccessReport
    {
        #region Static methods

        /// <summary>
        /// Format the Random Access Report message.
        /// </summary>
        /// <param name="message">The Random Access Report message to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The Text Decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroRandomAccessReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(PritatroTextStrings.FormatMessageMethodKey, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField(PritatroTextStrings.PrachIndexField, message.PrachIndex);
                formatData.AddField(PritatroTextStrings.MessageLengthField, string.Format(PritatroTextStrings.ValueAndDescriptionFormat, message.MessageLength, PritatroMessageLengthTable.Lookup(message.MessageLength)));
                formatData.AddField(PritatroTextStrings.PowerOffsetField, string.Format(PritatroTextStrings.PowerOffsetFormat, message.PowerOffset));
                formatData.AddField(PritatroTextStrings.PrachBcField, message.PrachBc);
                formatData.AddField(PritatroTextStrings.PrachBdField, message.PrachBd);
                
				string str2 = string.Empty;
                if (message.AccessClassesForSim != null)
                {
	                formatData.BeginArray(PritatroTextStrings.AccessClassesForSimArray, string.Empty);

					foreach (byte num in message.AccessClassesForSim)
					{
						str2 = string.Format(PritatroTextStrings.ValueFormat, num);
						formatData.BeginArrayItem(str2);
	                    formatData.EndArrayItem();
                    }
	                formatData.EndArray();
                }

                formatData.AddField(PritatroTextStrings.PreambleInitialPowerField, message.PreambleInitialPower);
                formatData.AddField(PritatroTextStrings.TransportChannelIdentityField, message.TransportChannelIdentity);
                
				string str3 = string.Empty;
                if (message.PrachAccessSlotForTheFirstTransmissionOfPreamble != 16)
                {
	                str3 = string.Format(PritatroTextStrings.ValueFormat, message.PrachAccessSlotForTheFirstTransmissionOfPreamble);
                }
                else
                {
	                str3 = string.Format(PritatroTextStrings.NotAvailableValueFormat, message.PrachAccessSlotForTheFirstTransmissionOfPreamble);
                }

                formatData.AddField(PritatroTextStrings.PrachAccessSlotField, str3);
                
				string str4 = string.Empty;
                if (message.SfnForTheAichAquisition != 4096)
                {
	                str4 = string.Format(PritatroTextStrings.ValueFormat, message.SfnForTheAichAquisition);
                }
                else
                {
	                str4 = string.Format(PritatroTextStrings.NotAvailableValueFormat, message.SfnForTheAichAquisition);
                }

                formatData.AddField(PritatroTextStrings.SfnForTheAichAquisitionField, str4);

				string str1 = string.Format(PritatroTextStrings.ValueFormat, message.SfnForTheFirstTransmissionOfPreamble);
                if (message.SfnForTheFirstTransmissionOfPreamble == 4096)
                {
                    str1 = string.Format(PritatroTextStrings.NotAvailableValueFormat, message.SfnForTheFirstTransmissionOfPreamble);
                }

                formatData.AddField(PritatroTextStrings.SfnForTheFirstTransmissionOfPreambleField, str1);
                formatData.AddField(PritatroTextStrings.L1StatusField, string.Format(PritatroTextStrings.ValueAndDescriptionFormat, message.L1Status, PritatroL1StatusTable.Lookup(message.L1Status)));
                
				string str5 = string.Empty;
                if (message.AichAccessSlotForAichAcqusition != 16)
                {
	                str5 = string.Format(PritatroTextStrings.ValueFormat, message.AichAccessSlotForAichAcqusition);
                }
                else
                {
	                str5 = string.Format(PritatroTextStrings.NotAvailableValueFormat, message.AichAccessSlotForAichAcqusition);
                }

                formatData.AddField(PritatroTextStrings.AichAccessSlotField, str5);
                formatData.AddField(PritatroTextStrings.NumberOfPreamblesField, message.NumberOfPreambles);
                formatData.AddField(PritatroTextStrings.LastPreambleTransmitPowerField, message.LastPreableTransmitPower);
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        /// <summary>
        /// Format Random Access Report message.
        /// </summary>
        /// <param name="message">The Random Access Report message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The Text Decoder context.</param>
        /// <returns>True if message was formatted, false otherwise.</returns>
        public static bool FormatMessage(MessageType message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroRandomAccessReport transportChannelDispatchReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroRandomAccessReport;
            if (transportChannelDispatchReport != null)
            {
                FormatMessage(transportChannelDispatchReport, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }

        #endregion
    }
}
