/*
 * Periodic UDP download frame carrying a FileSize payload and an optional pair of jitter and
 * packet loss values. Serialize writes a one-byte flag after the base fields and adds both doubles
 * only when both values are set, and SerializeSize counts the same bytes. Deserialize accepts two
 * layouts: version 1.0 with one bare double and no flag, and versions 1.1 to 1.3 with the flag.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed partial class UdpDownloadFrame : DataPeriodicFrame
    {
        public UdpDownloadFrame(FileSize payload)
            : this(ProducerIdentity.None, payload)
        {
        }

        /// <summary>
        /// Both optional values are set together here, and Serialize needs both of them before it
        /// writes either one.
        /// </summary>
        public UdpDownloadFrame(FileSize payload, double jitter, double packetLoss)
            : this(ProducerIdentity.None, payload)
        {
            OptionalJitter = jitter;
            OptionalPacketLoss = packetLoss;
        }

        public UdpDownloadFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        public UdpDownloadFrame(ProducerIdentity producerIdentity, FileSize payload)
            : base(producerIdentity, MessageIdentity.UdpDownload, payload)
        {
        }

        public UdpDownloadFrame(ProducerIdentity producerIdentity, FileSize payload, double jitter,
            double packetLoss)
            : base(producerIdentity, MessageIdentity.UdpDownload, payload)
        {
            OptionalJitter = jitter;
            OptionalPacketLoss = packetLoss;
        }

        /// <summary>
        /// Null unless a constructor or Deserialize sets it, and it is written only when
        /// OptionalPacketLoss is also set.
        /// </summary>
        public double? OptionalJitter { get; private set; }

        public double? OptionalPacketLoss { get; private set; }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var bw = new BinaryWriter(output);
            // BinaryWriter writes a bool as one byte, which matches the sizeof(byte) in
            // SerializeSize.
            bw.Write(OptionalJitter != null && OptionalPacketLoss != null);
            if (OptionalJitter != null && OptionalPacketLoss != null)
            {
                bw.Write(OptionalJitter.Value);
                bw.Write(OptionalPacketLoss.Value);
            }
        }

        protected override int SerializeSize
        {
            get
            {
                // For example, with both values set this is base + 1 + 16 = base + 17 bytes, and
                // with either one null it is base + 1.
                return base.SerializeSize + sizeof(byte) +
                       (OptionalJitter == null || OptionalPacketLoss == null ? 0 : sizeof(double) +sizeof(double));
            }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            if (serializedVersion == DataObjectFrame.Version1_0)
            {
                base.Deserialize(input, serializedVersion);
                // Version 1.0 has no flag and one double, which goes into OptionalJitter;
                // OptionalPacketLoss stays null.
                OptionalJitter = new BinaryReader(input).ReadDouble();
            }
            else if (serializedVersion >= DataObjectFrame.Version1_1 &&
                     serializedVersion <= DataObjectFrame.Version1_3)
            {
                // Call super class. Download frame is derived from a periodic data frame.
                base.Deserialize(input, serializedVersion == Version1_1 ? Version1_0 : serializedVersion);

                // The base call above passes 1.1 on as 1.0, so the base fields of a 1.1 stream are
                // read in the 1.0 layout, while 1.2 and 1.3 pass through unchanged.
                var br = new BinaryReader(input);
                // Read jitter optional.
                var optional = br.ReadBoolean();
                // A false flag means no doubles follow, and both values stay null.
                if (optional)
                {
                    OptionalJitter = br.ReadDouble();
                    OptionalPacketLoss = br.ReadDouble();
                }
            }
            else
            {
                // Here the base is not read before the throw, so an unsupported version consumes
                // none of the input.
                throw new ArgumentOutOfRangeException(nameof(serializedVersion), serializedVersion,
                    Properties.Resources.SerializedVersionNotSupported);
            }
        }
    }
}
