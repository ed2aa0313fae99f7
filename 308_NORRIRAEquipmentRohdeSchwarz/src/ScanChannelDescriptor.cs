/*
 * Describes the scanner channel that RohdeSchwarz.OnCreateChannel turns into a ScanChannel.
 */
namespace NORRIRA.Equipment.RohdeSchwarz
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Define a descriptor for RohdeSchwarz.Scan module
    /// </summary>
    [Serializable]
    public class ScanChannelDescriptor : EquipmentChannelDescriptor
    {
        /// <summary>
        /// Fixes the category to Scanner and the producer to RohdeSchwarzScan.
        /// </summary>
        internal ScanChannelDescriptor()
            : base(ChannelCategory.Scanner, ProducerIdentity.RohdeSchwarzScan)
        {
        }
    }
}
