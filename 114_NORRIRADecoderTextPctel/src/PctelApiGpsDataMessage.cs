namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Reflection;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.IdentityRepository;

    /// <summary>Provides a formatter for the Pctel API GPS Data Message message.</summary>
    [Message(MessageIdentity.PctelApiGpsDataMessage), DisplayName("Gps Data"),
        Obfuscation(Feature = "renaming", Exclude = true)]
    public static class PctelApiGpsDataMessage
    {
        /// <summary>Processes the <paramref name="message"/> with the specified <paramref name="formatData"/> and <paramref name="context"/>.</summary>
        /// <param name="message">The message object to format.</param>
        /// <param name="formatData">The format data to process the message.</param>
        /// <param name="context">The context for this decoder.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelApiGpsDataMessage message, FormatData formatData, TextDecoderContext context)
        {
            // When decoding fails nothing is written, yet the public overload still returns true
            // because the message type matched.
            if (message.TryDecodeMessage())
            {
                // Fields appear in the message view in the order they are added here, so
                // reordering these calls reorders the display.
                formatData.AddField("Device ID", message.DeviceId);
                formatData.AddField("Report Mode", message.ReportMode);                
                formatData.AddField("Longitude", message.Longitude);
                formatData.AddField("Latitude", message.Latitude);
                formatData.AddField("Altitude", message.Altitude);
                formatData.AddField("Velocity", message.Velocity);
                formatData.AddField("Heading", message.Heading);
                formatData.AddField("Gps Status", message.GpsStatus);
                formatData.AddField("Gps Mode", message.GpsMode);
                formatData.AddField("Number Of Satellites", message.NumberOfSatellites);
                formatData.AddField("Timestamp", message.Timestamp);
                formatData.AddField("Gps Seconds", message.GpsSeconds);

                //The Scheduler Entries List
                if (message.SchedulerEntries != null)
                {
                    // Item labels count from zero, so three entries show as [0], [1] and [2].
                    var i = 0;
                    // A null list is left out entirely. An empty list still gets a "Scheduler
                    // Entries" header marked "Empty", with no items under it.
                    formatData.BeginArray(
                        "Scheduler Entries", 
                        message.SchedulerEntries.Count > 0 ? string.Empty : "Empty");

                    foreach (var schedulerEntry in message.SchedulerEntries)
                    {
                        //Index
                        formatData.BeginArrayItem(string.Format(CultureInfo.InvariantCulture, "[{0}]", i++));

                        // Fields added between BeginArrayItem and EndArrayItem belong to the
                        // current entry.
                        formatData.AddField("List Number", schedulerEntry.ListNumber);
                        formatData.AddField("Loop Count", schedulerEntry.LoopCount);
                        
                        //End of this [i] item
                        formatData.EndArrayItem();
                    }

                    //end of the entire list
                    formatData.EndArray();
                }
            }
        }
        
        /// <summary>Formats a <see cref="NORRIRA.Decoder.Messages.Pctel.PctelApiGpsDataMessage" /> message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatting destination.</param>
        /// <param name="context">Gives additional context for the formatting.</param>
        /// <returns>True if able to format; otherwise false.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            // A message of any other type returns false and leaves formatData untouched.
            var typedMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelApiGpsDataMessage;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
