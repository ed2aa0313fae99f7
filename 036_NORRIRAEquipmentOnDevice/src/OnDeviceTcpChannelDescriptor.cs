namespace NORRIRA.Equipment.OnDevice
{
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.Decoder.Text.OnDevice;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.OnDevice.DataLinks;
    using NORRIRA.IdentityRepository;
    using NORRIRA.MosCalculator.Common;

    /// <summary>
    /// Provides descriptor information for the OnDevice TCP communication channel.
    /// TCP channels are used in simulation mode and when communicating with an OnDevice
    /// software running on a device attached to a network (as opposed to a being a device
    /// connected via USB cable to the test computer).
    /// </summary>
    [System.Serializable]
    [System.CLSCompliant(false)]
    public class OnDeviceTcpChannelDescriptor : BaseOnDeviceChannelDescriptor
    {
        private string hostName;

        /// <summary>
        /// Initializes a new instance of the <see cref="OnDeviceTcpChannelDescriptor"/> class.
        /// </summary>
        /// <param name="hostName">Name of the host.</param>
        /// <param name="messageIdentificationManager">The message identification manager.</param>
        public OnDeviceTcpChannelDescriptor(string hostName, IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager)
        {
            this.HostName = hostName;
        }

        /// <summary>
        /// Creates data link object for this channel.
        /// </summary>
        /// <param name="odmPort">The TCP port to connect via.</param>
        /// <param name="framer">The frame.</param>
        /// <param name="tracer">The tracer.</param>
        /// <returns>
        /// A DataLink instance.
        /// </returns>
        protected override IDataLink CreateDataLink(IPPort odmPort, IFramer framer, ITracer tracer)
        {
            return new TcpDataLink(this.HostName, odmPort, framer, this.EquipmentDescriptor.ModelIdentity, tracer);
        }

        /// <summary>
        /// Get/set the hostname for the network.
        /// </summary>
        private string HostName
        {
            get
            {
                return this.hostName;
            }

            set
            {
                this.hostName = value;
            }
        }
    }
}
