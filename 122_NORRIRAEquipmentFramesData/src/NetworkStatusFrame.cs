using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Permissions;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// The frame contains state information attached network connection on the device and the following 
    ///    information, network state, network type, and network IP address(es).
    /// </summary>
    [Serializable]
    public partial class NetworkStatusFrame : DataObjectFrame
    {
        #region Fields
        /// <summary>
        /// The network connection mode
        /// </summary>
        private NetworkConnectMode _mode;

        /// <summary>
        /// System.Net.NetworkInformation.OperationalStatus
        /// </summary>
        private OperationalStatus _operationalStatus;

        /// <summary>
        /// List of System.Net.IPAddress
        /// </summary>
        private IEnumerable<IPAddress> _ipAddresses;
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="NetworkStatusFrame"/> class.
        /// </summary>
        /// <param name="mode"><see cref="NetworkConnectMode"/> is a network setting for this frame.</param>
        /// <param name="operationalStatus"><see cref="OperationalStatus"/> is an operational setting
        /// for this frame.</param>
        /// <param name="ipAddresses"><see cref="IPAddress"/> is an address setting for this frame.</param>
        public NetworkStatusFrame( NetworkConnectMode mode, OperationalStatus operationalStatus,
            IEnumerable<IPAddress> ipAddresses)
            : this(0, mode, operationalStatus, ipAddresses)
        {
        }

        public NetworkStatusFrame()
            : this(0, default(NetworkConnectMode), default(OperationalStatus), new List<IPAddress>())
        {
        }

        public NetworkStatusFrame(ProducerIdentity producerIdentity, NetworkConnectMode mode, OperationalStatus operationalStatus,
            IEnumerable<IPAddress> ipAddresses)
            : base(producerIdentity, MessageIdentity.NetworkStatus)
        {
            Mode = mode;
            OperationalStatus = operationalStatus;
            IPAddresses = ipAddresses;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Bearer detail of this frame.
        /// </summary>
        public NetworkConnectMode Mode
        {
            get { return _mode; }
            private set { _mode = value; }
        }


        /// <summary>
        /// Gets the Link state detail of this frame.
        /// </summary>
        public OperationalStatus OperationalStatus
        {
            get { return _operationalStatus; }
            private set { _operationalStatus = value; }
        }

        /// <summary>
        /// Gets the IP address(es) of this frame.
        /// </summary>
        public IEnumerable<IPAddress> IPAddresses
        {
            get { return _ipAddresses; }
            private set { _ipAddresses = value; }
        }
        #endregion


        #region Method (override)
        /// <summary>
        /// Reads the existing object data from a stream for re-constructing an object 
        /// for <see cref="DataFrame.CreateFrom"/> method to call.
        /// </summary>
        /// <param name="input">The <see cref="Stream"/> that should be read from.</param>
        /// <param name="serializedVersion">Version of serialization</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            var reader = new BinaryReader(input);
            if (serializedVersion <= Version1_2)
            {
                Mode = (NetworkConnectMode)reader.ReadInt32();
                OperationalStatus = (OperationalStatus)reader.ReadInt32();
                IPAddresses = new List<IPAddress> { ObjectFrameSerializationHelper.DeserializeIPAddress(input) };
            }
            else if (serializedVersion == Version1_3)
            {
                Mode = (NetworkConnectMode)reader.ReadInt32();
                OperationalStatus = (OperationalStatus)reader.ReadInt32();
                int numAddresses = reader.ReadInt32();
                var serializedList = new List<IPAddress>();
                for (int i = 0; i < numAddresses; ++i)
                {
                    serializedList.Add(ObjectFrameSerializationHelper.DeserializeIPAddress(input));
                }
                IPAddresses = serializedList;
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion",
                    serializedVersion, Resources.SerializedVersionNotSupported);
            }
        }

        /// <summary>
        /// Writes the existing object data to a stream for <see cref="DataFrame.CreateFrom"/> 
        /// method to re-construct a new object from.
        /// </summary>
        /// <param name="output">The <see cref="Stream"/> that should be written to.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);
            writer.Write((int)Mode); 
            writer.Write((int)OperationalStatus);
            writer.Write(IPAddresses.Count()); // Write out the number of addresses.
            foreach (IPAddress ipAddress in IPAddresses)
            {
                ObjectFrameSerializationHelper.Serialize(output, ipAddress);
            }
        }

        /// <summary>
        /// Gets the serializable size of the existing object in bytes.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + sizeof(Int32) + sizeof(Int32) + sizeof(Int32) + IPAddresses.Sum(a => ObjectFrameSerializationHelper.SerializeSize(a));
            }
        }
        #endregion
    }
}
