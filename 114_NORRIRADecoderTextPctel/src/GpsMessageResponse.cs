/*
 * Turns a decoded GPS response message into named text fields on a FormatData. The public
 * FormatMessage accepts any message and formats only the matching type; the private overload first
 * runs the shared PctelMessage formatter found by reflection, then adds status, position, time,
 * velocity, mode, a status-code bitmask table, satellite count and an optional scheduler array, in
 * that order.
 */
namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.IdentityRepository;

    [DisplayName("GPS Message Response")]
    [Message(MessageIdentity.PctelGpsResponse)]
    public static class GpsMessageResponse
    {
        /// <summary>
        /// Returns false, adding nothing, when the message is not the message-layer
        /// GpsMessageResponse type, which shares this class's name but lives in another namespace.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;
            NORRIRA.Decoder.Messages.Pctel.GpsMessageResponse msg = message as NORRIRA.Decoder.Messages.Pctel.GpsMessageResponse;
            if (null != msg)
            {
                FormatMessage(msg, formatData, context);
                retval = true;
            }
            return retval;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.GpsMessageResponse message, FormatData formatData, TextDecoderContext context)
        {
            // The common formatter is looked up by type name in this assembly; if it is not found,
            // those fields are skipped and the GPS fields below are still added.
            MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
            if (null != method)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("Status", ExtendsMessageStatus.GetDescription(message.Status));
            formatData.AddField("Current Mode", ExtendsCurrentMode.GetDescription(message.CurrentMode));
            formatData.AddField("Longitude", message.Longitude);
            formatData.AddField("Latitude", message.Latitude);
            formatData.AddField("Altitude", message.Altitude);
            if (message.OptionalGpsTime != null)
            {
                formatData.AddField("GPS Time", message.OptionalGpsTime);
            }
            else
            {
                // A missing GPS time still yields a "GPS Time" field, so the field list keeps the
                // same shape either way.
                formatData.AddField("GPS Time", "Invalid");
            }

            formatData.AddField("Velocity", message.Velocity.ToString(NORRIRA.DataModel.Unit.KilometerPerHour));
            formatData.AddField("Heading", message.Heading);
            formatData.AddField("GPS Mode", ExtendsMode.GetStringValue(message.GpsMode));
            // This must be closed by EndBitmaskTable; each status-code description is added as a
            // comment inside the table.
            formatData.BeginBitmaskTable(message.StatusCode, "Status Code", string.Empty);

            foreach (string var in ExtendsStatusCode.GetDescriptions(message.StatusCode))
            {
                formatData.AddComment(var);
            }

            formatData.EndBitmaskTable();
            formatData.AddField("Number of Satellites", message.NumberOfSatellites);

            // The "Scheduler Data" array is left out entirely when there are no entries, rather
            // than shown empty.
            if (message.SchedulerEntries.Count() > 0)
            {
                formatData.BeginArray("Scheduler Data", string.Empty);
                foreach (SchedulerEntry var in message.SchedulerEntries)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("List Number", var.ListNumber);
                    formatData.AddField("Loop Count", var.LoopCount);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
    }
}
