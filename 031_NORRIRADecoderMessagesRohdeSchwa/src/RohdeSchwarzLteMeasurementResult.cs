/*
 * Exposes a decoded LTE measurement result as a message by reading every value from its underlying
 * LteMeasurementResultFrame. CreateMessage passes the incoming frame through
 * ObjectFrameHelpers.CheckFrame<LteMeasurementResultFrame> and wraps the result with the given
 * identity. Each property then casts this.Frame back to LteMeasurementResultFrame on every access
 * and returns the frame's value or collection instance, so nothing is cached here. The radio
 * technology is fixed to Lte.
 */
namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Collections.ObjectModel;
    using System.Text;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Lte;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;

    /// <summary>
    /// The LTE Measurement Result message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RohdeSchwarzLteMeasurementResult)]
    [DisplayName("LTE Measurement Result")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public class RohdeSchwarzLteMeasurementResult : RohdeSchwarzObjectMessage
    {
        #region Constructors and Destructor

        protected RohdeSchwarzLteMeasurementResult(MessageIdentity identity, ObjectFrame frame)
            : base(identity,frame)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Overrides the base value with a constant, so every instance reports LTE whatever the
        /// frame contains.
        /// </summary>
        public override RadioTechnology RadioTechnologies
        {
            get
            {
                return RadioTechnology.Lte;
            }
        }

        /// <summary>
        /// Gets the channel number.
        /// </summary>
        public Int32 ChannelNumber
        {
            get
            {
                // Casts on every read, so if the stored frame is not an LteMeasurementResultFrame
                // the cast throws InvalidCastException.
                return ((LteMeasurementResultFrame)this.Frame).ChannelNumber;
            }
        }

        /// <summary>
        /// Gets the time stamp, in milliseconds since midnight.
        /// </summary>
        public Int32 Timestamp
        {
            get
            {
                return ((LteMeasurementResultFrame)this.Frame).Timestamp;
            }
        }

        /// <summary>
        /// Device time as the frame reports it; unlike the WCDMA message, it is a plain Int64
        /// rather than nullable.
        /// </summary>
        public Int64 DeviceTime
        {
            get
            {
                return ((LteMeasurementResultFrame)this.Frame).DeviceTime;
            }
        }

        /// <summary>
        /// Gets the collection of signals.
        /// </summary>
        public Collection<Signal> Signals
        {
            get
            {
                return ((LteMeasurementResultFrame)this.Frame).Signals;
            }
        }

        /// <summary>
        /// Gets the collection of wideband signals.
        /// </summary>
        public Collection<WidebandSignal> WidebandSignals
        {
            get
            {
                return ((LteMeasurementResultFrame)this.Frame).WidebandSignals;
            }
        }

        public Collection<Mimo> MimoResults
        {
            get
            {
                return ((LteMeasurementResultFrame)this.Frame).MimoResults;
            }

        }
        #endregion

        #region Methods

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The as cast turns an argument that is not an ObjectFrame into null before it reaches
            // CheckFrame.
            return new RohdeSchwarzLteMeasurementResult(identity, ObjectFrameHelpers.CheckFrame<LteMeasurementResultFrame>(frame as ObjectFrame));
        }

        #endregion
    }
}
