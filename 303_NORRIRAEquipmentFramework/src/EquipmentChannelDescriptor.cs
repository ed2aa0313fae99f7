using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Framework
{
    /// <summary>
    /// Equipment service provider channel descriptor.
    /// </summary>
    [Serializable]
    public class EquipmentChannelDescriptor : ServiceProviderChannelDescriptor
    {
        private const string PortNameLabel = "PortName";
        private const string FriendlyNameLabel = "FriendlyName";
        private const string DescriptionLabel = "Description";
        private const string DeviceIdentityLabel = "DeviceIdentity";
        private const string ParentDeviceIdentityLabel = "ParentDeviceIdentity";
        /// <summary>
        /// Initializes a new instance of the <see cref="EquipmentChannelDescriptor"/> class for a channel of no producer on
        /// no port (as the Melvovo (178) and LG (254) detectors make their AT channels' descriptors).
        /// </summary>
        public EquipmentChannelDescriptor(ChannelCategory channelCategory)
            : this(channelCategory, ProducerIdentity.None)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EquipmentChannelDescriptor"/> class for a channel on no port.
        /// </summary>
        public EquipmentChannelDescriptor(ChannelCategory channelCategory, ProducerIdentity producerIdentity)
            : this(channelCategory, producerIdentity, null, null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EquipmentChannelDescriptor"/> class.
        /// </summary>
        /// <param name="channelCategory">The channel category.</param>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="portName">Name of the port.</param>
        /// <param name="friendlyName">Name of the friendly.</param>
        /// <param name="description">The description.</param>
        public EquipmentChannelDescriptor(
            ChannelCategory channelCategory, 
            ProducerIdentity producerIdentity, 
            PortName portName,
            FriendlyName friendlyName,
            Description description)
            : base(channelCategory, producerIdentity)
        {
            this.AddProperty(PortNameLabel, portName);
            this.AddProperty(FriendlyNameLabel, friendlyName);
            this.AddProperty(DescriptionLabel, description);
            this.AddProperty(DeviceIdentityLabel, string.Empty);
            this.AddProperty(ParentDeviceIdentityLabel, string.Empty);
        }

        /// <summary>
        /// Gets or sets the name of the port.
        /// </summary>
        public PortName PortName
        {
            get { return (PortName)this[PortNameLabel]; }
            set { this[PortNameLabel] = value; }
        }

        /// <summary>
        /// Gets or sets the name of the friendly.
        /// </summary>
        public FriendlyName FriendlyName
        {
            get { return (FriendlyName)this[FriendlyNameLabel]; }
            set { this[FriendlyNameLabel] = value; }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public Description Description
        {
            get { return (Description)this[DescriptionLabel]; }
            set { this[DescriptionLabel] = value; }
        }


        /// <summary>
        /// Gets or sets the device identity.
        /// </summary>
        public string DeviceIdentity
        {
            get { return (string)this[DeviceIdentityLabel]; }
            set { this[DeviceIdentityLabel] = value; }
        }

        /// <summary>
        /// Gets or sets the parent device identity.
        /// </summary>
        public string ParentDeviceIdentity
        {
            get { return (string)this[ParentDeviceIdentityLabel]; }
            set { this[ParentDeviceIdentityLabel] = value; }
        }
    }
}
