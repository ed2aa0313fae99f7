/*
 * Formats a decoded waypoint-location NMEA message into named text fields. The general
 * FormatMessage overload casts the message, runs the typed extension overload when the cast
 * succeeds and returns whether it did. CreateFormatMessageHandler hands that method out as a
 * FormatMessageHandler delegate. The typed overload invokes any sentence-level formatter found
 * through reflection in this assembly, then adds latitude, longitude and waypoint name when each
 * is present.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Business.Positioning;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.IdentityRepository;

#endregion Using Directives

namespace NORRIRA.Decoder.Text.NMEA
{
    [DisplayName("Waypoint location")]
    [MessageAttribute(MessageIdentity.NMEA_WaypointLocation)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class WaypointLocation
    {
        public static void FormatMessage(this NORRIRA.Decoder.Messages.NMEA.WaypointLocation message, FormatData formatter, TextDecoderContext context)
        {
            // Check if base class has FormatMessage 
            MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.NMEA.Sentence", System.Reflection.Assembly.GetExecutingAssembly());
            // When no sentence-level method is found, only the waypoint fields are written.
            if (method != null)
            {
                // Base class does have FormatMessage so it is called.
                method.Invoke(null, new object[] { message, formatter, context });
            }
            if (message.Latitude != null)
            {
                // The cast to object makes overload resolution pick an AddField overload that
                // takes object, so the latitude value is passed unchanged.
                formatter.AddField("Latitude", (object)message.Latitude);
            }
            if (message.Longitude != null)
            {
                formatter.AddField("Longitude", (object)message.Longitude);
            }
            // A null or empty name adds no field.
            if (!String.IsNullOrEmpty(message.WaypointName))
            {
                formatter.AddField("Waypoint name", message.WaypointName);
            }
        }
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            Boolean handled = false;
            // Any other message type gives null here, leaving handled false.
            var concreteMessage = message as NORRIRA.Decoder.Messages.NMEA.WaypointLocation;
            if (concreteMessage != null)
            {
                concreteMessage.FormatMessage(formatter, context);
                handled = true;
            }
            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // Returns the general overload as a FormatMessageHandler delegate.
            return FormatMessage;
        }
    }
}
