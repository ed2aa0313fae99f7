/*
 * Exposes a decoded WCDMA measurement result as a message backed by a WcdmaMeasurementResultFrame.
 * CreateMessage routes the incoming frame through
 * ObjectFrameHelpers.CheckFrame<WcdmaMeasurementResultFrame> and builds the message with the given
 * identity. A typed Frame property then does the cast once per read, and every other property
 * reads through it. The radio technology is fixed to Wcdma.
 */
namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Collections.ObjectModel;
    using System.Text;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;

    /// <summary>
    /// Provides information about "Measurement result".
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RohdeSchwarzWcdmaMeasurementResult)]
    [DisplayName("WCDMA Measurement Result")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public class RohdeSchwarzWcdmaMeasurementResult : RohdeSchwarzObjectMessage
    {
        #region Constructors and Destructor

        protected RohdeSchwarzWcdmaMeasurementResult(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }

        #endregion

        public override RadioTechnology RadioTechnologies { get { return RadioTechnology.Wcdma; } }

        #region Properties

        /// <summary>
        /// Hides the base Frame with a typed version, so callers holding this type get the concrete
        /// frame while those holding the base type still see the base property. It throws
        /// InvalidCastException if the stored frame has another type.
        /// </summary>
        public WcdmaMeasurementResultFrame Frame { get { return (WcdmaMeasurementResultFrame)base.Frame; } }

        public Attenuation OptionalAttenuation { get { return Frame.OptionalAttenuation; } }

        public TimeBaseSynchronization OptionalTimeBaseSynchronization { get { return Frame.OptionalTimeBaseSynchronization; } }

        public Uarfcn Uarfcn { get { return Frame.Uarfcn; } }

        public Int32 Timestamp { get { return Frame.Timestamp; } }

        /// <summary>
        /// Nullable, so the frame may leave out the device time, and callers must check HasValue.
        /// </summary>
        public Int64? OptionalDeviceTime { get { return Frame.OptionalDeviceTime; } }

        public ReceivedSignalStrength AveragePSyncCir { get { return Frame.AveragePSyncCir; } }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "PCPich", Justification = "N/A")]
        public Collection<PCPichCir> PCPichCirValues { get { return Frame.PCPichCirValues; } }

        #endregion

        #region Methods

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new RohdeSchwarzWcdmaMeasurementResult(identity, ObjectFrameHelpers.CheckFrame<WcdmaMeasurementResultFrame>(frame as ObjectFrame));
        }

        #endregion
    }
}
