/*
 * Defines a frame that reports the audio synchronization state together with a quality value and a
 * correction value for each of three layers. Every constructor ends in the one taking a
 * ProducerIdentity, which tags the frame with MessageIdentities.PeriodicSyncStatus and
 * CurrentVersion. Serialize and Deserialize let the base handle its fields first, then write or
 * read this frame's seven fields in the same fixed order. The state is stored as a 32-bit int, and
 * each quality and correction takes 8 bytes. SerializeSize must match that layout.
 */
using System;
using System.IO;
using System.Workflow.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.IdentityRepository;
using Version = System.Version;

namespace NORRIRA.Equipment.Frames.QualityMeasurement
{
    [Serializable]
    public partial class PeriodicSyncStatusFrame : QualityMeasurementObjectFrame
    {
        /// <summary>
        /// Uses ProducerIdentities.None as the producer, and passes every other argument on
        /// unchanged.
        /// </summary>
        public PeriodicSyncStatusFrame(UtcTime frameUtcTime, SyncStatus audioSyncronizationState,
                                       double layer1Quality, long layer1Correction,
                                       double layer2Quality, long layer2Correction,
                                       double layer3Quality, long layer3Correction)
            : this(ProducerIdentities.None, frameUtcTime, audioSyncronizationState,
                   layer1Quality, layer1Correction,
                   layer2Quality, layer2Correction,
                   layer3Quality, layer3Correction)
        {
        }

        /// <summary>
        /// Placeholder frame with the default SyncStatus and zero quality and correction on all
        /// three layers, which Deserialize then overwrites.
        /// </summary>
        public PeriodicSyncStatusFrame()
            : this(new UtcTime(), default(SyncStatus), 0.0, 0, 0.0, 0, 0.0, 0)
        {
        }

        /// <summary>
        /// The properties have private setters, so this constructor and Deserialize are the only
        /// places that set them.
        /// </summary>
        public PeriodicSyncStatusFrame(ProducerIdentity producerIdentity, UtcTime frameUtcTime, SyncStatus audioSyncronizationState,
                                       double layer1Quality, long layer1Correction,
                                       double layer2Quality, long layer2Correction,
                                       double layer3Quality, long layer3Correction)
            : base(producerIdentity, MessageIdentities.PeriodicSyncStatus, CurrentVersion, frameUtcTime)
        {
            AudioSyncronizationState = audioSyncronizationState;
            Layer1Quality = layer1Quality;
            Layer1Correction = layer1Correction;
            Layer2Quality = layer2Quality;
            Layer2Correction = layer2Correction;
            Layer3Quality = layer3Quality;
            Layer3Correction = layer3Correction;
        }

        public SyncStatus AudioSyncronizationState { get; private set; }
        public double Layer1Quality { get; private set; }
        public long Layer1Correction { get; private set; }
        public double Layer2Quality { get; private set; }
        public long Layer2Correction { get; private set; }
        public double Layer3Quality { get; private set; }
        public long Layer3Correction { get; private set; }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);
            // The int read here is cast to SyncStatus without a range check, so any stored number
            // becomes an enum value.
            AudioSyncronizationState = (SyncStatus)reader.ReadInt32();
            Layer1Quality = reader.ReadDouble();
            Layer1Correction = reader.ReadInt64();
            Layer2Quality = reader.ReadDouble();
            Layer2Correction = reader.ReadInt64();
            Layer3Quality = reader.ReadDouble();
            Layer3Correction = reader.ReadInt64();
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);
            // The write order, state first and then quality and correction for layers 1, 2 and 3,
            // must match the reads in Deserialize exactly.
            writer.Write((int)AudioSyncronizationState);
            writer.Write(Layer1Quality);
            writer.Write(Layer1Correction);
            writer.Write(Layer2Quality);
            writer.Write(Layer2Correction);
            writer.Write(Layer3Quality);
            writer.Write(Layer3Correction);
        }

        protected override int SerializeSize
        {
            // The 4 bytes are for the int state, and the six 8s are for three doubles and three
            // longs: 4 + 48 = 52 bytes on top of the base.
            get { return base.SerializeSize + 4 + 8 + 8 + 8 + 8 + 8 + 8; }
        }
    }
}
