namespace NORRIRA.Decoder.Text.Dorleren
{
    using System.ComponentModel;
    using System.Globalization;

    using NORRIRA.Common.Dorleren;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implements a method returning non static (object based) message. It returns two values, the information structure that
    /// contains methods to make log entry, and the handler routine method.
    /// </summary>
    [DisplayName("Position, velocity and time packet")]
    [Message(MessageIdentity.Dorleren_Packet_PvtData)]
    public static class PvtData
    {
        /// <summary>
        /// Formats decoded PVT_DATA information to log file.
        /// </summary>
        /// <param name="message"> Message contains actual information. </param>
        /// <param name="formatData"> Information for format string. </param>
        /// <param name="context"> Context for decoded messages. </param>
        /// <returns> Does formatting succeeded or not. </returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)    
        {
            bool formatted = false;
            var pvtData = message as NORRIRA.Decoder.Messages.Dorleren.PvtData;
            if (null != pvtData)
            {
                FormatMessage(pvtData, formatData, context);
                formatted = true;
            }

            return formatted;
        }

        /// <summary>
        /// Does the nitty gritty of formatting the message using all the well-known information as basis.
        /// </summary>
        /// <param name="message"> Message identity and type of packet. </param>
        /// <param name="formatData"> Log file format delivery information. </param>
        /// <param name="context"> If more than one packet type serves this packet decoding the real decoder. </param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Dorleren.PvtData message, FormatData formatData, TextDecoderContext context)
        {
            System.Reflection.MethodInfo specializedHandler = TextUtility.GetFormatMessageMethod(
                nameof(NORRIRA.Common.Dorleren.Packet.Identity.Position), 
                System.Reflection.Assembly.GetExecutingAssembly());
            if (null != specializedHandler)
            {
                specializedHandler.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("Altitude", message.Altitude);
            formatData.AddField("Estimated position error", message.EstimatedPositionError);
            formatData.AddField("Estimated position error horizontal", message.EstimatedPositionErrorHorizontal);
            formatData.AddField("Estimated position error vertical", message.EstimatedPositionErrorVertical);
            formatData.AddField("Fix", message.Fix.GetShortDescription());
            formatData.AddField("GPS time", message.GpsTime);
            formatData.AddField("Latitude", message.Latitude);
            formatData.AddField("Longitude", message.Longitude);
            formatData.AddField(
                "Velocity", 
                string.Format(CultureInfo.InvariantCulture, "{0} {1}", message.Velocity.ToString(Unit.Meter), Unit.Meter.Name()));           
        }
    }
}
