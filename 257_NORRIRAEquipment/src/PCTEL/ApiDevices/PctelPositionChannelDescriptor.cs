/*
 * Describes a Position-category channel with the common producer identity, and its internal
 * constructor limits creation to this assembly.
 */
namespace NORRIRA.Equipment.PCTEL.ApiDevices
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class PctelPositionChannelDescriptor : EquipmentChannelDescriptor
    {
        internal PctelPositionChannelDescriptor()
            : base(ChannelCategory.Position, ProducerIdentity.Common)
        {
        }
    }
}
