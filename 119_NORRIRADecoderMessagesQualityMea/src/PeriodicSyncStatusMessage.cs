using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.QualityMeasurement
{
    /// <summary>
    ///  Message Class for Message representing SynchStatus.
    /// </summary>
    [Serializable]
    [DisplayName("Synch Status")]
    [Message((MessageIdentity)56835)]
    [ParentMessage(0, typeof (DecodedMessage))]
    [MessagePath("Mode Reports;Quality Measurement")]
    public class PeriodicSyncStatusMessage : QualityMeasurementObjectMessage
    {
        /// <summary>
        /// Gets the audio synchronization status.
        /// </summary>
        /// <value>The current sync status.</value>
        public SyncStatus AudioSyncronizationState
        {
            // Unlike the nullable sync statuses on the MOS messages, this state is a plain
            // SyncStatus and always has a value. The property name keeps its spelling as declared.
            get { return ((PeriodicSyncStatusFrame) Frame).AudioSyncronizationState; }
        }

        /// <summary>
        /// Gets the layer1 quality value.
        /// </summary>
        /// <value>The layer1 quality.</value>
        public double Layer1Quality
        {
            // Each of the three layers pairs a double quality with a long correction. The same
            // layer number must be read from both properties to stay consistent.
            get { return ((PeriodicSyncStatusFrame) Frame).Layer1Quality; }
        }

        /// <summary>
        /// Gets layer 1 correction in samples.
        /// </summary>
        /// <value>The layer1 correction.</value>
        public long Layer1Correction
        {
            // The correction is a count of samples, not a time. This message carries no sample
            // rate, so converting it to milliseconds needs that rate from elsewhere.
            get { return ((PeriodicSyncStatusFrame) Frame).Layer1Correction; }
        }

        /// <summary>
        /// Gets layer 2 quality value.
        /// </summary>
        /// <value>The layer2 quality.</value>
        public double Layer2Quality
        {
            get { return ((PeriodicSyncStatusFrame) Frame).Layer2Quality; }
        }

        /// <summary>
        /// Gets layer 2 correction in samples.
        /// </summary>
        /// <value>The layer2 correction.</value>
        public long Layer2Correction
        {
            get { return ((PeriodicSyncStatusFrame) Frame).Layer2Correction; }
        }

        /// <summary>
        /// Gets layer 3 quality value.
        /// </summary>
        /// <value>The layer3 quality.</value>
        public double Layer3Quality
        {
            get { return ((PeriodicSyncStatusFrame) Frame).Layer3Quality; }
        }

        /// <summary>
        /// Gets layer 3 correction in samples.
        /// </summary>
        /// <value>The layer3 correction.</value>
        public long Layer3Correction
        {
            get { return ((PeriodicSyncStatusFrame) Frame).Layer3Correction; }
        }

        /// <summary>
        /// Create the Message.
        /// </summary>
        /// <param name="identity">Message Identification.</param>
        /// <param name="data">The message frame.</param>
        /// <returns>New Message (or null pointer).</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The frame is rebuilt as a PeriodicSyncStatusFrame. A non-ObjectFrame input reaches
            // CreateFrame as null because of the "as" conversion.
            return new PeriodicSyncStatusMessage(identity, ObjectFrame.CreateFrame<PeriodicSyncStatusFrame>(data as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the 'PeriodicSyncStatusMessage' class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Data frame.</param>
        protected PeriodicSyncStatusMessage(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }
    }
}
