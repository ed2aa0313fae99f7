using System;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Datang
{
    [Serializable]
    internal class AirInterfaceDescriptor : EquipmentChannelDescriptor
    {
        internal AirInterfaceDescriptor()
            : base(ChannelCategory.PrecisionOverTheAir, ProducerIdentity.Datang)
        {
        }
    }
}
