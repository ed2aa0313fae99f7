namespace NORRIRA.Equipment.Frames.QualityMeasurement
{
    using System;
    using System.IO;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
    using NORRIRA.Equipment.Frames.QualityMeasurement.Properties;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The quality measurement object frame.
    /// </summary>
    [Serializable]
    public abstract class QualityMeasurementObjectFrame : ObjectFrame
    {
        /// <summary>
        /// The serialize version.
        /// </summary>
        protected static readonly Version CurrentVersion;

        static QualityMeasurementObjectFrame()
        {
            CurrentVersion = SerializeVersion.Version_1_1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualityMeasurementObjectFrame"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="messageIdentity">The message identity.</param>
        /// <param name="highestSupportedVersion">The highest supported version.</param>
        /// <param name="utcTime">The time</param>
        protected QualityMeasurementObjectFrame(
            ProducerIdentity producerIdentity,
            MessageIdentity messageIdentity,
            Version highestSupportedVersion,
            UtcTime utcTime)
            : base(producerIdentity, messageIdentity, highestSupportedVersion, utcTime, 0)
        {
        }

        #region Methods

        /// <summary>
        /// Checks that the serialized version of the frame is supported.
        /// </summary>
        /// <param name="input">The stream.</param>
        /// <param name="serializedVersion">The serialized version.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            if (serializedVersion > SerializeVersion.Version_1_1)
            {
                throw new ArgumentOutOfRangeException(
                    "serializedVersion",
                    serializedVersion,
                    Resources.SerializedVersionNotSupported);
            }
        }

        /// <summary>
        /// Serializes this instance to the output stream.
        /// </summary>
        /// <param name="output">The stream.</param>
        protected override void Serialize(Stream output)
        {
        }


        /// <summary>
        /// Gets the size of the serialized frame.
        /// </summary>
        /// <returns>The size of the serialized frame.</returns>
        protected override int SerializeSize
        {
            get
            {
                return 0;
            }
        }

        #endregion
    }
}
