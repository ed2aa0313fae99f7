namespace NORRIRA.Equipment.EMP.AT
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class ATDescriptor : EquipmentChannelDescriptor
    {
        // Written from its caller (the MIVOTO detector creates descriptors by channel type): the AT channel's type, as the
        // Dual-STE detector names it.
        public const string AtChType = "AT";

        /// <summary>
        /// Always category AT with producer Unknown, whatever the device.
        /// </summary>
        public ATDescriptor() : base(ChannelCategory.AT, ProducerIdentity.Unknown)
        {
        }
    }
}
