namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents a Rohde and Schwarz gsm measurement result message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RohdeSchwarzGsmMeasurementResult)]
    [DisplayName("GSM Measurement Result")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public class RohdeSchwarzGsmMeasurementResult : RohdeSchwarzObjectMessage
    {
        /// <summary>
        /// The frame.
        /// </summary>
        private readonly GsmMeasurementResultFrame frame;

        /// <summary>
        /// Gets the type of radio technologies supported.
        /// </summary>
        /// <value>The radio technologies.</value>
        public override RadioTechnology RadioTechnologies
        {
            get
            {
                // Fixed to GSM whatever the frame holds. This class derives directly from
                // RohdeSchwarzObjectMessage, so it does not get the frame-driven technology of
                // BaseMeasurementResult.
                return RadioTechnology.GSM;
            }
        }

        /// <summary>
        /// Gets the optional attenuation of the signal.
        /// </summary>
        /// <value>The optional attenuation.</value>
        public Attenuation OptionalAttenuation
        {
            get
            {
                return this.frame.OptionalAttenuation;
            }
        }

        /// <summary>
        /// Gets the optional time base synchronization.
        /// </summary>
        /// <value>The optional time base synchronization.</value>
        public TimeBaseSynchronization OptionalTimeBaseSynchronization
        {
            get
            {
                return this.frame.OptionalTimeBaseSynchronization;
            }
        }

        /// <summary>
        /// Gets the timestamp at which the measurement was made.
        /// </summary>
        /// <value>The timestamp.</value>
        public uint Timestamp
        {
            get
            {
                // Always present as an unsigned value, unlike OptionalDeviceTime, which is
                // nullable and must be checked for null before use.
                return this.frame.Timestamp;
            }
        }

        /// <summary>
        /// Gets the optional device time indicating the time when the measurement was done (on the device).
        /// </summary>
        /// <value>The device time.</value>
        public ulong? OptionalDeviceTime
        {
            get
            {
                // Nullable, so callers must handle a result that has no device time.
                return this.frame.OptionalDeviceTime;
            }
        }

        /// <summary>
        /// Gets the sch power results.
        /// </summary>
        /// <value>The sch power results.</value>
        public Collection<SchPowerResult> SchPowerResults
        {
            get
            {
                return this.frame.SchPowerResults;
            }
        }

        /// <summary>
        /// Gets the sch info results.
        /// </summary>
        /// <value>The sch info results.</value>
        public Collection<SchInfoResult> SchInfoResults
        {
            get
            {
                return this.frame.SchInfoResults;
            }
        }

        /// <summary>
        /// Gets the optional scan count.
        /// </summary>
        /// <value>The scan count.</value>
        public uint? OptionalScanCount
        {
            get
            {
                // Nullable like OptionalDeviceTime, so a result can carry no scan count at all.
                return this.frame.OptionalScanCount;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this is the last result of a scan.
        /// </summary>
        /// <value><c>true</c> if last of scan; otherwise, <c>false</c>.</value>
        public bool LastOfScan
        {
            get
            {
                // Read from the frame per result; a consumer grouping results into scans depends
                // on this flag to know when a scan ends.
                return this.frame.LastOfScan;
            }
        }

        /// <summary>
        /// Gets the bcch cell identification results.
        /// </summary>
        /// <value>The bcch cell identification results.</value>
        public Collection<BcchCellIdentification> BcchCellIdentificationResults
        {
            get
            {
                return this.frame.BcchCellIdentifications;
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
            // The "as" cast gives null for a frame that is not an ObjectFrame, so CheckFrame
            // receives null in that case and its handling decides the outcome.
            return new RohdeSchwarzGsmMeasurementResult(identity, ObjectFrameHelpers.CheckFrame<GsmMeasurementResultFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RohdeSchwarzGsmMeasurementResult"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected RohdeSchwarzGsmMeasurementResult(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
            // The "as" cast yields null for any other frame type. Every getter then throws
            // NullReferenceException on first use rather than here, which is why CreateMessage
            // checks the frame type first.
            this.frame = frame as GsmMeasurementResultFrame;
        }
    }
}
