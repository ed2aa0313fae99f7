/*
 * Describes an air-interface equipment channel for the Qualcomm channel producer: a host and port
 * pair plus a channel type picked from a text label when the descriptor is built. The type can be
 * changed later through Type.
 */
namespace NORRIRA.Equipment.Qualcomm
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    [System.Serializable]
    public class AirInterfaceDescriptor : EquipmentChannelDescriptor
    {
        private string ip_host;
        private int ip_port;
        private ChannelType channelType;

        // The first channel (the detectors that name no channel type).
        public AirInterfaceDescriptor()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Maps a label to a ChannelType by case-sensitive substring match. A null label throws
        /// from Contains.
        /// </summary>
        public AirInterfaceDescriptor(string channelType)
            : base(ChannelCategory.Air, ProducerIdentity.Qualcomm_ChannelProducer)
        {
            this.Type = AirInterfaceDescriptor.ChannelType.First;

            // "Second" is tested before "Not_Used", so a label containing both gives Second. For
            // example, "Channel_Second" gives Second and "Main" stays First.
            if (channelType.Contains("Second"))
            {
                this.Type = AirInterfaceDescriptor.ChannelType.Second;
            }
            else if (channelType.Contains("Not_Used"))
            {
                this.Type = AirInterfaceDescriptor.ChannelType.NotUsed;
            }
        }

        public string IPHost
        {
            get
            {
                return this.ip_host;
            }

            set
            {
                this.ip_host = value;
            }
        }

        public int IPPort
        {
            get
            {
                return this.ip_port;
            }

            set
            {
                this.ip_port = value;
            }
        }

        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification = "Type is to be used")]
        public ChannelType Type
        {
            get
            {
                return this.channelType;
            }

            set
            {
                this.channelType = value;
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Needs to be nested")]
        public enum ChannelType
        {
            First,
            Second,
            NotUsed
        }
    }
}
