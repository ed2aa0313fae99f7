/*
 * Describes the Datang over-the-air channel: a serializable descriptor fixed to the precision
 * over-the-air category and the Datang producer.
 */
using System;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;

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
