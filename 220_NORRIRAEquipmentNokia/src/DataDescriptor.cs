/*
 * Describes a serializable channel of the data category under the NokiaData producer identity,
 * both fixed by its constructor.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Nokia
{
    [Serializable]
    public class DataDescriptor : EquipmentChannelDescriptor
    {
        public DataDescriptor()
            : base(ChannelCategory.Data, ProducerIdentity.NokiaData)
            {
            }

    }
}
