/*
 * Holds the packet loss reported at the end of a UDP download as one double, written after the
 * base frame's fields. Serialize, SerializeSize and Deserialize agree on that single 8-byte field,
 * and serialized versions 1.0 through 1.3 all use it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public partial class UdpDownloadEndFrame : DataObjectFrame
    {
        /// <summary>
        /// The default packet loss is 0.
        /// </summary>
        public UdpDownloadEndFrame()
            : this(0d)
        {
        }

        public UdpDownloadEndFrame(double packetLoss)
            : this(ProducerIdentity.None, packetLoss)
        {
        }

        public UdpDownloadEndFrame(ProducerIdentity producerIdentity, double packetLoss)
            : base(producerIdentity, (MessageIdentity)480)
        {
            PacketLoss = packetLoss;
        }

        public double PacketLoss { get; private set; }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            
            var bw = new BinaryWriter(output);
            bw.Write(PacketLoss);
        }

        protected override int SerializeSize
        {
            // Base size plus 8 bytes for PacketLoss.
            get { return base.SerializeSize + sizeof(double); }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var br = new BinaryReader(input);
            // Any version outside 1.0 to 1.3 throws, but the base has already read its bytes by
            // then.
            if (serializedVersion >= DataObjectFrame.Version1_0 && serializedVersion <= DataObjectFrame.Version1_3)
            {
                PacketLoss = br.ReadDouble();
                return;
            }

            throw new ArgumentOutOfRangeException(nameof(serializedVersion), serializedVersion,
                Properties.Resources.SerializedVersionNotSupported);
        }
    }
}
