using System;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Caltavel
{
    /// <summary>
    /// The descriptor of a Caltavel scan receiver (an iScan, the one product 229 configures); the class stood nowhere.
    /// Written from its callers: the detector fills in its revision, serial number and channel, the equipment creates it.
    /// </summary>
    [Serializable]
    public class CaltavelDescriptor : EquipmentDescriptor
    {
        public CaltavelDescriptor()
        {
            ModelIdentity = NORRIRA.IdentityRepository.Caltavel.iScan;
            ProviderInstanceType = typeof(Caltavel);
        }
    }
}
