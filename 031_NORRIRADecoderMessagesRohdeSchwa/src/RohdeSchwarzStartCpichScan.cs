namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents a Rohde and Schwarz start CPICH scan message.
    /// </summary>
    [Serializable()]
    [DisplayName("Start CPICH Scan message")]
    [Message(MessageIdentity.RohdeSchwarzStartCpichScan)]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public class RohdeSchwarzStartCpichScan : RohdeSchwarzObjectMessage
    {
        /// <summary>
        /// Gets the measurement mode.
        /// </summary>
        /// <value>The measurement mode.</value>
        public MeasurementMode MeasurementMode
        {
            get
            {
                // The frame is cast again on every access. Handing the constructor a frame of any
                // other type makes each getter throw InvalidCastException.
                return ((StartCpichScanFrame)this.Frame).MeasurementMode;
            }
        }

        /// <summary>
        /// Gets the measurement rate.
        /// </summary>
        /// <value>The measurement rate.</value>
        public int MeasurementRate
        {
            get
            {
                return ((StartCpichScanFrame)this.Frame).MeasurementRate;
            }
        }

        /// <summary>
        /// Gets the front ends.
        /// </summary>
        /// <value>The front ends.</value>
        public FrontEnds FrontEnds
        {
            get
            {
                return ((StartCpichScanFrame)this.Frame).FrontEnds;
            }
        }

        /// <summary>
        /// Gets the resource allocation.
        /// </summary>
        /// <value>The resource allocation.</value>
        public int ResourceAllocation
        {
            get
            {
                return ((StartCpichScanFrame)this.Frame).ResourceAllocation;
            }
        }

        /// <summary>
        /// Gets the channels.
        /// </summary>
        /// <value>The channels.</value>
        public Collection<int> Channels
        {
            get
            {
                // Channels and Bands are read separately from the frame; nothing here relates one
                // list to the other.
                return ((StartCpichScanFrame)this.Frame).Channels;
            }
        }

        /// <summary>
        /// Gets the bands.
        /// </summary>
        /// <value>The bands.</value>
        public Collection<string> Bands
        {
            get
            {
                return ((StartCpichScanFrame)this.Frame).Bands;
            }
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
#pragma warning disable 1591
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
#pragma warning restore 1591
        {
            // CheckFrame is given StartCpichScanFrame, the type that every getter in this class
            // casts to; if one is changed, the other must change with it.
            return new RohdeSchwarzStartCpichScan(identity, ObjectFrameHelpers.CheckFrame<StartCpichScanFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RohdeSchwarzStartCpichScan"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected RohdeSchwarzStartCpichScan(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
