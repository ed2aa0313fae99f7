/*
 * Frame tagged MessageIdentity.NetworkConnect that records a connection's mode, its local IP
 * addresses and its status. Serialize always writes the version 1.3 layout: mode, address count,
 * each address, then status, with the enums written as ints. Deserialize also accepts the older
 * 1.0 to 1.2 layout, which holds only the mode and a single address and has no status.
 * SerializeSize adds up the same fields that Serialize writes.
 */
namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using Business;
    using DataModel;
    using IdentityRepository;
    using Properties;

    [Serializable]
    public partial class NetworkConnectFrame : DataObjectFrame
    {
        public NetworkConnectFrame(NetworkConnectMode mode, IEnumerable<IPAddress> localIPAddresses,
                                   NetworkConnectStatus status)
            : this(ProducerIdentity.Unknown, mode, localIPAddresses, status)
        {
        }

        /// <summary>
        /// LocalIPAddresses stays null until Deserialize assigns it. Serialize and SerializeSize
        /// both enumerate it, so a frame built this way needs Deserialize first.
        /// </summary>
        public NetworkConnectFrame()
            : base(ProducerIdentity.None, MessageIdentity.NetworkConnect)
        {
        }

        public NetworkConnectFrame(ProducerIdentity producerIdentity, NetworkConnectMode mode, IEnumerable<IPAddress> localIPAddresses,
                                            NetworkConnectStatus status)
            : base(producerIdentity, MessageIdentity.NetworkConnect)
        {
            Mode = mode;
            // The sequence is stored as given, not copied. Serialize enumerates it twice and
            // SerializeSize once more, so a lazy sequence is re-evaluated each time.
            LocalIPAddresses = localIPAddresses;
            Status = status;
        }

        public NetworkConnectMode Mode
        {
            get;
            private set;
        }

        public IEnumerable<IPAddress> LocalIPAddresses
        {
            get;
            private set;
        }

        public NetworkConnectStatus Status
        {
            get;
            private set;
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);

            if (serializedVersion >= Version1_0 && serializedVersion <= Version1_2)
            {
                Mode = (NetworkConnectMode)reader.ReadInt32();
                // Older layouts hold exactly one address, which is wrapped in a one-item list.
                // Status keeps its default value because these versions don't carry it.
                LocalIPAddresses = new List<IPAddress> { input.DeserializeIPAddress() };
            }
            else if (serializedVersion == Version1_3)
            {
                Mode = (NetworkConnectMode)reader.ReadInt32();

                // With a count of zero, or a negative count, the loop never runs and the list
                // stays empty.
                var localIPAddressCount = reader.ReadInt32();
                var localIPAddresses = new List<IPAddress>();

                for (var localIPAddressIndex = 0; localIPAddressIndex < localIPAddressCount; localIPAddressIndex++)
                {
                    localIPAddresses.Add(input.DeserializeIPAddress());
                }

                LocalIPAddresses = localIPAddresses;
                // Only version 1.3 stores a status, after the addresses.
                Status = (NetworkConnectStatus)reader.ReadInt32();
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion,
                    Resources.SerializedVersionNotSupported);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);

            writer.Write((int) Mode);
            // The count prefix tells the 1.3 reader how many addresses follow.
            writer.Write(LocalIPAddresses.Count());

            foreach (var ipAddress in LocalIPAddresses)
            {
                output.Serialize(ipAddress);
            }

            writer.Write((int) Status);
        }

        protected override int SerializeSize
        {
            get
            {
                // 4 bytes for the mode, 4 for the count, the sum of each address's own encoded
                // size, and 4 for the status.
                return base.SerializeSize +
                       sizeof (int) +
                       sizeof (int) +
                       LocalIPAddresses.Sum(a => a.SerializeSize()) +
                       sizeof (int);
            }
        }
    }
}
