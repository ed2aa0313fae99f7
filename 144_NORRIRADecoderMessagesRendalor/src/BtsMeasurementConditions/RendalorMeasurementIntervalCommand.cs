using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions
{
    /// <summary>
    /// The measurement interval measurement command.
    /// </summary>
    [Serializable]
    // Matches the ID of MS-Style WCDMA Remote Mobile Station Language
    // as specified by PRITATRO.
    [ParentMessage(new byte[] { 0x53, 0x49, 0x54 }, typeof(RendalorRequest))]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)38409)]
    [DisplayName("Measurement Interval Command")]
    public class RendalorMeasurementIntervalCommand : RendalorRequest
    {
        /// <summary>
        /// Gets the measurement interval in ms.
        /// </summary>
        private double measurementInterval;

        /// <summary>
        /// Gets the measurement interval.
        /// </summary>
        public double MeasurementInterval
        {
            // Reading this property triggers decoding, and the value stays 0 when the frame has no
            // interval argument.
            get 
            {
                DecodeMessage();
                return measurementInterval; 
            }
            // Assigns the field directly and does not decode the frame.
            internal set
            {
                this.measurementInterval = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorMeasurementIntervalCommand class.
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        protected RendalorMeasurementIntervalCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies the RendalorMeasurementIntervalCommand.
        /// </summary>
        /// <param name="manager">The hierarchy manager for the decoder.</param>
        /// <param name="cursor">A Cursor for the frame.</param>
        /// <param name="data">A Frame containing the frame data.</param>
        /// <param name="context">A MessageIdentificationContext for the decoder.</param>
        /// <returns>The identified message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {            
            // Cursor and context are not consulted. The typeof argument alone decides the created
            // type, so it must name this class.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorMeasurementIntervalCommand));
        }

        /// <summary>
        /// Creates a RendalorMeasurementIntervalCommand
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        /// <returns>A RendalorMeasurementIntervalCommand.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor is protected, so instances are built through this factory.
            return new RendalorMeasurementIntervalCommand(identity, data);
        }

        /// <summary>
        /// Decodes the frame data to this message.
        /// </summary>
        /// <param name="frame">A DataFrame for the decoded message.</param>
        /// <param name="cursor">A Cursor pointing to the frame data to be decoded.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // The base decode runs first on the shared cursor, so the argument read below starts
            // where it stops.
            base.OnDecodeMessage(frame, cursor);

            // SIT<3>,(A),(B)
            byte[] measurementIntervalBytes = MessageParser.GetNextArgument(frame.Data, cursor);

            // Only the first argument is read here. A missing argument leaves the interval at 0.
            if (measurementIntervalBytes != null)
            {
                string value = System.Text.Encoding.ASCII.GetString(measurementIntervalBytes);
                // The invariant culture fixes '.' as the decimal separator, so "0.5" reads as 0.5
                // on every locale. Empty or non-numeric text throws FormatException.
                this.measurementInterval = Double.Parse(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
