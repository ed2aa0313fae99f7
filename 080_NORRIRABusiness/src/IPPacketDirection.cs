using System.ComponentModel;
using NORRIRA.Core.Serialization;
using NORRIRA.Configuration;

namespace NORRIRA.Business
{
    /// <summary>
    /// Enumeration with IP Packet directions.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum IPPacketDirection
    {
        /// <summary>
        /// No direction.
        /// </summary>
        [LocalizedDescription("EnumNone", typeof(Properties.Resources))]
        None,
        /// <summary>
        /// Uplink direction.
        /// </summary>
        [LocalizedDescription("EnumUplink", typeof(Properties.Resources))]
        Uplink,
        /// <summary>
        /// Downlink direction.
        /// </summary>
        [LocalizedDescription("EnumDownlink", typeof(Properties.Resources))]
        Downlink
    }
}
