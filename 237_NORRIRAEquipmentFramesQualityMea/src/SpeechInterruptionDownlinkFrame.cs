/*
 * Carries a reference and a degraded frame power as two 16-bit values on a quality measurement
 * frame stamped with a UTC time. The parameterless constructor sets both powers to
 * InvalidFramePower, whose value the static constructor assigns. Serialize writes the base frame's
 * data first, then the reference power, then the degraded power. Deserialize reads them back in
 * that same order, and SerializeSize counts their four bytes on top of the base size.
 */
namespace NORRIRA.Equipment.Frames.QualityMeasurement
{
    using System;
    using System.IO;

    [Serializable]
    [CLSCompliant(false)]
    public class SpeechInterruptionDownlinkFrame : QualityMeasurementObjectFrame
    {
        /// <summary>
        /// Set to 0xFFFF, the largest ushort, by the static constructor.
        /// </summary>
        public static readonly ushort InvalidFramePower;
        private ushort referenceFramePower;
        private ushort degradedFramePower;
            public SpeechInterruptionDownlinkFrame()
                : this(new NORRIRA.DataModel.UtcTime(), InvalidFramePower, InvalidFramePower)
            {
            }
            public SpeechInterruptionDownlinkFrame(NORRIRA.DataModel.UtcTime frameUtcTime, ushort referenceFramePower, ushort degradedFramePower)
                : base(NORRIRA.IdentityRepository.ProducerIdentities.None, NORRIRA.IdentityRepository.MessageIdentities.SpeechInterruptionDownlink, CurrentVersion, frameUtcTime)
            {
                this.ReferenceFramePower = referenceFramePower;
                this.DegradedFramePower = degradedFramePower;
            }
            public ushort ReferenceFramePower
            {
                get
                {
                  return this.referenceFramePower;
                }
                // Only the constructor and Deserialize set this value.
                private set
                {
                  this.referenceFramePower = value;
                }
            }
            public ushort DegradedFramePower
            {
                get
                {
                  return this.degradedFramePower;
                }
                private set
                {
                  this.degradedFramePower = value;
                }
            }
            protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);
            // If the stream ends before both values are read, BinaryReader throws
            // EndOfStreamException.
            this.ReferenceFramePower = reader.ReadUInt16();
            this.DegradedFramePower = reader.ReadUInt16();
        }
            protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(this.ReferenceFramePower);
            writer.Write(this.DegradedFramePower);
        }
            protected override int SerializeSize
        {
            get
            {
                // Each ushort field takes two bytes, so a base size of 20 gives 24.
                return base.SerializeSize + 2 + 2;
            }
        }
            static SpeechInterruptionDownlinkFrame()
        {
            InvalidFramePower = 0xffff;
        }
    }
}
