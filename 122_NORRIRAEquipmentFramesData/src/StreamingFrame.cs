/*
 * Carries one periodic streaming measurement: a FileSize payload plus three doubles, RealTimeVsqi,
 * MtqiScore and InstantPacketLoss, under the CDMA_WCDMA_STREAMING message identity. Serialize
 * appends the three doubles after the base frame's fields, SerializeSize adds their bytes, and
 * Deserialize reads them back in the same order, so these three members must change together.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed partial class StreamingFrame : DataPeriodicFrame
    {
        public StreamingFrame(FileSize payload, double realtimeVsqi, double mtqiScore, double instantPacketLoss)
            : this(ProducerIdentity.None, payload, realtimeVsqi, mtqiScore, instantPacketLoss)
        {
        }

        /// <summary>
        /// Gives a null payload, ProducerIdentity.None and 0 for all three measurements.
        /// </summary>
        public StreamingFrame()
            : this(ProducerIdentity.None, null, 0, 0, 0)
        {
        }

        public StreamingFrame(ProducerIdentity producerIdentity, FileSize payload, double realtimeVsqi, double mtqiScore, double instantPacketLoss)
            : base(producerIdentity, MessageIdentity.CDMA_WCDMA_STREAMING, payload)
        {
            RealTimeVsqi = realtimeVsqi;
            MtqiScore = mtqiScore;
            InstantPacketLoss = instantPacketLoss;
        }

        public double RealTimeVsqi { get; private set; }

        public double MtqiScore { get; private set; }

        public double InstantPacketLoss { get; private set; }
        
        /// <summary>
        /// The write order here is the stream layout, and Deserialize reads RealTimeVsqi, MtqiScore
        /// and InstantPacketLoss back in this same order after the base fields.
        /// </summary>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            // The writer is left undisposed because disposing a BinaryWriter also closes the
            // stream it wraps.
            var bw = new BinaryWriter(output);
            bw.Write(RealTimeVsqi);
            bw.Write(MtqiScore);
            bw.Write(InstantPacketLoss);
        }

        protected override int SerializeSize
        {
            // Each double takes 8 bytes, so this is the base size plus 24.
            get { return base.SerializeSize + sizeof(double) + sizeof(double) + sizeof(double); }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            var br = new BinaryReader(input);
            // Versions 1.0 through 1.3 share one layout for these fields; any other version
            // throws, but only after base.Deserialize has already read its part.
            if (serializedVersion >= DataObjectFrame.Version1_0 && serializedVersion <= DataObjectFrame.Version1_3)
            {
                RealTimeVsqi = br.ReadDouble();
                MtqiScore = br.ReadDouble();
                InstantPacketLoss = br.ReadDouble();
                return;
            }

            throw new ArgumentOutOfRangeException(nameof(serializedVersion), serializedVersion,
                Properties.Resources.SerializedVersionNotSupported);
        }
    }
}
