namespace NORRIRA.Equipment.PCTEL
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// PositionChannelDescriptor class.
    /// </summary>
    [Serializable]
    public class PositionChannelDescriptor : EquipmentChannelDescriptor
    {
        internal PositionChannelDescriptor()
          : base(ChannelCategory.Position, ProducerIdentity.PCTELGps)
        {
        }
    }
}
