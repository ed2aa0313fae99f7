/*
 * Defines a frame that carries one SessionStatus value, tagged with
 * MessageIdentities.SessionStatus and CurrentVersion. Its serialization appends the status as a
 * 32-bit int after the base fields. It reads the status back in the same position, so
 * SerializeSize is the base size plus 4.
 */
using System;
using System.IO;
using System.Workflow.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.IdentityRepository;
using Version = System.Version;

namespace NORRIRA.Equipment.Frames.QualityMeasurement
{
    [Serializable]
    public partial class SessionStatusFrame : QualityMeasurementObjectFrame
    {
        public SessionStatusFrame(UtcTime frameUtcTime, SessionStatus status)
            : this(ProducerIdentities.None, frameUtcTime, status)
        {
        }

        /// <summary>
        /// Starts with SessionStatus.Invalid, which Deserialize replaces when it reads a stream.
        /// </summary>
        public SessionStatusFrame()
            : this(new UtcTime(), SessionStatus.Invalid)
        {
        }

        public SessionStatusFrame(ProducerIdentity producerIdentity, UtcTime frameUtcTime, SessionStatus status)
            : base(producerIdentity, MessageIdentities.SessionStatus, CurrentVersion, frameUtcTime)
        {
            Status = status;
        }

        public SessionStatus Status { get; private set; }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);
            // The status follows the base fields in the stream, and the int is cast to
            // SessionStatus without a range check.
            Status = (SessionStatus)reader.ReadInt32();
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);
            writer.Write((int)Status);
        }

        protected override int SerializeSize
        {
            // The 4 bytes match the single int written in Serialize.
            get { return base.SerializeSize + 4; }
        }
    }
}
