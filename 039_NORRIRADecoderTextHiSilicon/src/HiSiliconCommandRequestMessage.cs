/*
 * Turns a HiSilicon command request message into labelled text fields on a FormatData.
 * CreateFormatMessageHandler wraps the FormatMessage method group in a delegate, and the compiler
 * binds whichever overload matches the delegate's signature. The Message-typed overload checks the
 * runtime type and forwards to the typed extension overload, which writes fields only after
 * TryDecodeMessage succeeds. No state is kept between calls.
 */
using System.ComponentModel;
using System.Globalization;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// This class contains the text decoding for <see cref="ProducerIdentity"/> of <see cref="MessageIdentity"/> value <see cref="MessageIdentity.HiSiliconCommandRequestMessage"/>.
    /// </summary>
    [Message(MessageIdentity.HiSiliconCommandRequestMessage)]
    [DisplayName("Unspecified HiSilicon Command Request Message")]
    public static class HiSiliconCommandRequestMessage
    {
        public static void FormatMessage(this Decoder.Messages.HiSilicon.HiSiliconCommandRequestMessage message, FormatData formatter, TextDecoderContext context)
        {
            // When decoding fails, nothing is added and no error is reported, so the Message-typed
            // overload still reports the message as handled.
            if (message.TryDecodeMessage())
            {
                // Rebuilt on every call; maps four side-type values, cast to int, to their display
                // names.
                var sideDirectionNames = new System.Collections.Generic.Dictionary<int, string>()
                {
                    { (int)HiSiliconSideType.SIDE_TYPE_SMS, "SMS" },
                    { (int)HiSiliconSideType.SIDE_TYPE_GPS, "GPS" },
                    { (int)HiSiliconSideType.SIDE_TYPE_LOG, "Log" },
                    { (int)HiSiliconSideType.SIDE_TYPE_HOSTS, "Hosts" }
                };
                string directionName;
                // Side goes to the formatter unconverted, unlike the fields below, which are
                // pre-formatted with the current culture, so their text can differ between
                // machines.
                formatter.AddField("Side", message.Side);
                formatter.AddField("RTT", string.Format(CultureInfo.CurrentCulture, "{0}", message.HardwareTimestamp));
                formatter.AddField("CatType", string.Format(CultureInfo.CurrentCulture, "{0}", ExtendsCatType.StringValue(message.CatType)));
                // A CatMode whose int value equals SIDE_TYPE_GPS shows as GPS; any value outside
                // the four table keys shows as Not Defined.
                formatter.AddField("CatMode", sideDirectionNames.TryGetValue((int)message.CatMode, out directionName) ?
                    string.Format(CultureInfo.CurrentCulture, "{0}", directionName) : string.Format(CultureInfo.CurrentCulture, "{0}", "Not Defined")); 
                formatter.AddField("CatMode", string.Format(CultureInfo.CurrentCulture, "{0}", message.CommandId));
                formatter.AddField("CatUE", string.Format(CultureInfo.CurrentCulture, "{0}", message.CatUe));
                formatter.AddField("ParamSize", string.Format(CultureInfo.CurrentCulture, "{0}", message.ParamSize));
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;

            // Yields null both for other message types and for a null message, so either case
            // returns false without touching the formatter.
            var specificMessage = message as Decoder.Messages.HiSilicon.HiSiliconCommandRequestMessage;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatter, context);
                handled = true;
            }
          
            return handled;
        }
           public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
