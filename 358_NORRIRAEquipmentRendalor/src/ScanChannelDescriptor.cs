namespace NORRIRA.Equipment.Rendalor {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    
    [Serializable]
    internal class ScanChannelDescriptor : EquipmentChannelDescriptor {
        /// <summary>
        /// Constructor for ScanChannelDescriptor.
        /// Initializes the channel category as Scanning and sets the producer.
        /// </summary>
        internal ScanChannelDescriptor()
            : base(ChannelCategory.Scan, ProducerIdentity.RendalorScan) {
        }
    }
}
