/*
 * Formats a decoded track-and-groundspeed NMEA message into named text fields. The general
 * FormatMessage overload checks the message type, runs the typed extension overload on a match and
 * reports whether it handled the message. CreateFormatMessageHandler returns that check as a
 * delegate. The typed overload invokes any sentence-level formatter found by reflection in this
 * assembly, then appends the track, groundspeed and mode values that are present.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;

#endregion Using Directives

namespace NORRIRA.Decoder.Text.NMEA
{
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [DisplayName("Track made good groundspeed")]
    [MessageAttribute(MessageIdentity.NMEA_TrackMadeGoodGroundspeed)]
    public static class TrackMadeGoodGroundspeed
    {
        public static void FormatMessage(this NORRIRA.Decoder.Messages.NMEA.TrackMadeGoodGroundspeed message, FormatData formatter, TextDecoderContext context)
        {
            // Check if base class has FormatMessage 
            MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.NMEA.Sentence", System.Reflection.Assembly.GetExecutingAssembly());
            // With no sentence-level method found, only the track-specific fields are written.
            if (method != null)
            {
                // Base class does have FormatMessage so it is called.
                method.Invoke(null, new object[] { message, formatter, context });
            }

            if (message.TrackDegreesTrue != null)
            {
                formatter.AddField("Track degrees true", message.TrackDegreesTrue.Value);
            }
            if (message.Groundspeed != null)
            {
                // Groundspeed is checked for null but not read through Value, and it is written
                // twice, each time converted to text with a different unit argument, giving one
                // field in knots and one in kilometers per hour.
                formatter.AddField("Groundspeed (knots)", message.Groundspeed.ToString(NORRIRA.DataModel.Unit.Knots));
                formatter.AddField("Groundspeed (kilometers per hour)", message.Groundspeed.ToString(NORRIRA.DataModel.Unit.KilometersPerHour));
            }
            if (message.ModeIndicator != null)
            {
                // The mode indicator is stored as its string form.
                formatter.AddField("ModeIndicator", message.ModeIndicator.Value.ToString());
            }

        }
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            Boolean handled = false;
            // Messages of other types give null here and are reported as not handled.
            var concreteMessage = message as NORRIRA.Decoder.Messages.NMEA.TrackMadeGoodGroundspeed;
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
