/*
 * Formats a decoded time-and-date NMEA message into named text fields. The general FormatMessage
 * overload casts an incoming message and, when it is this type, runs the extension overload,
 * returning whether it did. CreateFormatMessageHandler exposes that check as a
 * FormatMessageHandler delegate. The extension overload first uses reflection to look up a
 * formatting method for the sentence type in this assembly, invokes it when one exists, and then
 * appends the time fields.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.IdentityRepository;

#endregion Using Directives

namespace NORRIRA.Decoder.Text.NMEA
{
    [DisplayName("Time date")]
    [MessageAttribute(MessageIdentity.TimeDate)]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class TimeDate
    {
        public static void FormatMessage(this NORRIRA.Decoder.Messages.NMEA.TimeDate message, FormatData formatter, TextDecoderContext context)
        {
            // Check if base class has FormatMessage 
            MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.NMEA.Sentence", System.Reflection.Assembly.GetExecutingAssembly());
            // When the lookup returns null, only the fields below are written.
            if (method != null)
            {
                // Base class does have FormatMessage so it is called.
                method.Invoke(null, new object[] { message, formatter, context });
            }

            // Each optional value is added only when present, so absent values leave no field.
            if (message.DateTime != null)
            {
                formatter.AddField("Time and date", message.DateTime.Value);
            }
            if (message.LocalZoneHours != null)
            {
                formatter.AddField("Time zone (hours)", message.LocalZoneHours.Value);
            }
            if (message.LocalZoneMinutes != null)
            {
                formatter.AddField("Time zone (minutes)", message.LocalZoneMinutes.Value);
            }
        }
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static Boolean FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            Boolean handled = false;
            // The cast gives null for any other message type, which leaves handled false.
            var concreteMessage = message as NORRIRA.Decoder.Messages.NMEA.TimeDate;
            if (concreteMessage != null)
            {
                concreteMessage.FormatMessage(formatter, context);
                handled = true;
            }
            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The method group is converted to the delegate, bound to whichever FormatMessage
            // overload fits the delegate's signature.
            return FormatMessage;
        }
    }
}
