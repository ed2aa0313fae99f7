using System;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Location
{
    /// <summary>
    /// The machine's own location device: one location channel.
    /// </summary>
    [Serializable]
    public class LocationDescriptor : EquipmentDescriptor
    {
        internal LocationDescriptor()
            : base(typeof(Location), default(NORRIRA.IdentityRepository.Identity))
        {
            AddChannelDescriptor(new LocationChannelDescriptor());
        }
    }
}
