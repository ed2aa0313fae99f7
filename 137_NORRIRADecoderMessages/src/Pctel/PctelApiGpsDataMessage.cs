using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Common.LANSARO.Gps;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Description of Gps Data message.
    /// </summary>
    [Serializable, Message(MessageIdentity.GpsData), ParentMessage(typeof(PctelObjectMessage)), System.ComponentModel.DisplayName("Gps Data")]
    public class PctelApiGpsDataMessage : PctelObjectMessage
    {
        /// <summary>
        /// Gets the DeviceId property
        /// </summary>
        public int DeviceId
        {
            // Every getter casts Frame and reads it on each access, so nothing is cached and
            // values always follow the frame. The cast relies on the frame having passed
            // CheckFrame in CreateMessage; any other frame type throws InvalidCastException here.
            get { return ((PctelApiGpsDataFrame)Frame).DeviceId; }
        }

        /// <summary>
        /// Gets the ReportMode property
        /// </summary>
        public GpsReportMode ReportMode
        {
            get { return ((PctelApiGpsDataFrame)Frame).ReportMode; }
        }
        
        /// <summary>
        /// Gets the Longitude property
        /// </summary>
        public double Longitude
        {
            get { return ((PctelApiGpsDataFrame)Frame).Longitude; }
        }

        /// <summary>
        /// Gets the Latitude property
        /// </summary>
        public double Latitude
        {
            get { return ((PctelApiGpsDataFrame)Frame).Latitude; }
        }

        /// <summary>
        /// Gets the Altitude property
        /// </summary>
        public UInt16 Altitude
        {
            // Altitude is an unsigned 16-bit value, so it is never negative and tops out at 65535;
            // no scaling is applied here.
            get { return ((PctelApiGpsDataFrame)Frame).Altitude; }
        }

        /// <summary>
        /// Gets the Velocity property
        /// </summary>
        public double Velocity
        {
            get { return ((PctelApiGpsDataFrame)Frame).Velocity; }
        }

        /// <summary>
        /// Gets the Heading property
        /// </summary>
        public double Heading
        {
            get { return ((PctelApiGpsDataFrame)Frame).Heading; }
        }

        /// <summary>
        /// Gets the GpsStatus property
        /// </summary>
        public StatusCodes GpsStatus
        {
            get { return ((PctelApiGpsDataFrame)Frame).GpsStatus; }
        }

        /// <summary>
        /// Gets the GpsMode property
        /// </summary>
        public Mode GpsMode
        {
            get { return ((PctelApiGpsDataFrame)Frame).GpsMode; }
        }

        /// <summary>
        /// Gets the NumberOfSatellites property
        /// </summary>
        public byte NumberOfSatellites
        {
            get { return ((PctelApiGpsDataFrame)Frame).NumberOfSatellites; }
        }
        
        /// <summary>
        /// Gets the Timestamp property
        /// </summary>
        public UtcTime Timestamp
        {
            get { return ((PctelApiGpsDataFrame)Frame).Timestamp; }
        }

        /// <summary>
        /// Gets the Gps Seconds property
        /// </summary>
        public UInt32 GpsSeconds
        {
            // GpsSeconds and Timestamp are separate frame fields; neither is derived from the
            // other in this class.
            get { return ((PctelApiGpsDataFrame)Frame).GpsSeconds; }
        }
        
        /// <summary>
        /// Gets the SchedulerEntries property
        /// </summary>
        public ReadOnlyCollection<NORRIRA.Equipment.Frames.LANSARO.Items.SchedulerEntry> SchedulerEntries
        {
            // The ReadOnlyCollection wrapper stops callers adding or removing entries through this
            // message.
            get { return ((PctelApiGpsDataFrame)Frame).SchedulerEntries; }
        }

        /// <summary>
        /// Creates a new initialized message object for the given identity and frame.
        /// </summary>
        /// <param name="identity">
        /// The identity of the message to create.
        /// </param>
        /// <param name="frame">
        /// The frame to create the message with.
        /// </param>
        /// <returns>
        /// The new initialized message object.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// The argument '<paramref name="frame"/>' is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// The argument '<paramref name="frame"/>' is the wrong type.
        /// </exception>
        /// <remarks>
        /// The specified identity is not validated to the frame.
        /// </remarks>
        /// <exception cref="InvalidCastException">
        /// This method needs to be bound with the custom attribute <c>MessageCallbackAttribute</c>, in order for this exception to be thrown.
        /// </exception>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The 'as' cast turns a frame that is not an ObjectFrame into null, so CheckFrame sees
            // it exactly as it would a null argument. 'static new' hides the base factory; static
            // methods are not virtual, so each message type has to declare its own for its frame
            // type.
            return new PctelApiGpsDataMessage(identity, ObjectFrameHelpers.CheckFrame<PctelApiGpsDataFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PctelApiGpsDataMessage"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity of the Message
        /// </param>
        /// <param name="frame">
        /// The frame to initialize the Message with.
        /// </param>
        protected PctelApiGpsDataMessage(MessageIdentity identity, ObjectFrame frame) :
            base(identity, frame)
        {
        }
    }
}
