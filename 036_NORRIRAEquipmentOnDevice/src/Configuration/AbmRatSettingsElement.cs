namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System;
    using System.Configuration;

    /// <summary>
    /// The abm rat settings configuration element.
    /// <newpara>
    /// Contains all the configuration elements necessary to configure a single RAB.
    /// </newpara>
    /// </summary>
    [CLSCompliant(false)]
    public class AbmRatSettingsElement : ConfigurationElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbmRatSettingsElement"/> class.
        /// </summary>
        public AbmRatSettingsElement()
        {
        }

        /// <summary>
        /// Gets Name.
        /// </summary>
        [ConfigurationProperty("name", IsRequired = true)]
        public AbmRat Name
        {
            get
            {
                return (AbmRat)this["name"];
            }
        }

        /// <summary>
        /// Gets PacketSize.
        /// </summary>
        [ConfigurationProperty("packetSize", IsRequired = true)]
        public ushort PacketSize
        {
            get
            {
                return (ushort)this["packetSize"];
            }
        }

        /// <summary>
        /// Gets Packets.
        /// </summary>
        [ConfigurationProperty("packets", IsRequired = true)]
        public ushort Packets
        {
            get
            {
                return (ushort)this["packets"];
            }
        }

        /// <summary>
        /// Gets PacketInterval.
        /// </summary>
        [ConfigurationProperty("packetInterval", IsRequired = true)]
        public uint PacketInterval
        {
            get
            {
                return (uint)this["packetInterval"];
            }
        }

        /// <summary>
        /// Gets MeasurementInterval.
        /// </summary>
        [ConfigurationProperty("measurementInterval", IsRequired = true)]
        public ushort MeasurementInterval
        {
            get
            {
                return (ushort)this["measurementInterval"];
            }
        }
    }
}
