namespace NORRIRA.Decoder.Text.Mtu
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Business.Positioning;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using mr = NORRIRA.Decoder.Messages.Mtu;
    using md = NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// Provides static methods for the GPS Report for MTU
    /// </summary>
    [DisplayName("MTU Gps Report")]
    [Message(MessageIdentity.MtuGpsReport)]
    public static class GpsReport
    {
        /// <summary>
        /// Decodes the GPS Report for MTU
        /// </summary>
        /// <param name="message">The GPS Report for MTU to decode</param>
        /// <param name="formatter">The formatter to use to extract the decoded data</param>
        /// <param name="context">The decoding context</param>
        public static void FormatMessage(this mr.GpsReport message, FormatData formatter, TextDecoderContext context)
        {
            MethodInfo customFormatter = TextUtility.GetFormatMessageMethod("MtuGpsReport", Assembly.GetExecutingAssembly());

            if (customFormatter != null)
            {
                customFormatter.Invoke(null, new object[] { message, formatter, context });
            }

            if (message.ValidPosition)
            {
                formatter.AddField(SharedUtility.Strings.Latitude, message.Latitude.ToString(NORRIRA.DataModel.Unit.DecimalDegree));
                formatter.AddField(SharedUtility.Strings.Longitude, message.Longitude.ToString(NORRIRA.DataModel.Unit.DecimalDegree));
                formatter.AddField(SharedUtility.Strings.Speed, "{0} m/s", message.Speed.ToString(NORRIRA.DataModel.Unit.MeterPerSecond));
                formatter.AddField(SharedUtility.Strings.Heading, message.Heading.ToString(NORRIRA.DataModel.Unit.Degrees));
            }
            else
            {
                formatter.AddField(SharedUtility.Strings.QualityIndicator, QualityIndicator.NotAvailable);
                return;
            }

            formatter.AddField(SharedUtility.Strings.Altitude, "{0} m", message.Altitude.ToString(NORRIRA.DataModel.Unit.Meter));
            formatter.AddField(SharedUtility.Strings.NumberOfSatelites, message.NumberOfSatellites);
            formatter.AddField(md.Strings.PDOP, message.PDOP);
            formatter.AddField(md.Strings.HDOP, message.HDOP);

            if (message.QualityIndicator.HasValue)
            {
                formatter.AddField(SharedUtility.Strings.QualityIndicator, message.QualityIndicator);
            }
        }

        /// <summary>
        /// Decodes the GPS Report for MTU
        /// </summary>
        /// <param name="message">The GPS Report for MTU to decode</param>
        /// <param name="formatter">The formatter to use to extract the decoded data</param>
        /// <param name="context">The decoding context</param>
        /// <returns>True if the message was decoded, False if the FormatMessageHandler for the given message type should be used</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool hasBeenDecoded = false;
            var spMessage = message as mr.GpsReport;
            if (spMessage != null)
            {
                spMessage.FormatMessage(formatter, context);
                hasBeenDecoded = true;   // strange compiler behavior, it generates code that has several breakpoint on "return false;" line, when there is a return statement in the "if".           
            }

            return hasBeenDecoded;
        }

        /// <summary>
        /// Creates the Format Message Handler
        /// </summary>
        /// <returns><see cref="FormatMessageHandler"/></returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(GpsReport.FormatMessage);
        }
    }
}
