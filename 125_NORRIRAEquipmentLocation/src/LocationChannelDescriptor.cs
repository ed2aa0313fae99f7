/*
 * Descriptor tagging the channel as a Location category channel produced by the device.
 */
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Location
{
    public class LocationChannelDescriptor : EquipmentChannelDescriptor
    {
        internal LocationChannelDescriptor()
            : base(ChannelCategory.Location, ProducerIdentity.Device)
        {
        }
    }
}
