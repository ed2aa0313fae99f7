namespace NORRIRA.Equipment.EMP.AT
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class ATDescriptor : EquipmentChannelDescriptor
    {
        /// <summary>
        /// Always category AT with producer Unknown, whatever the device.
        /// </summary>
        public ATDescriptor() : base(ChannelCategory.AT, ProducerIdentity.Unknown)
        {
        }
    }
}
