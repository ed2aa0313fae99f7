using System;
using NORRIRA.Equipment.Framework;
using DataOnlyIdentity = NORRIRA.IdentityRepository.DataOnly;

namespace NORRIRA.Equipment.DataOnly
{
    /// <summary>
    /// Describes the data only equipment: the generic DataOnly model, provided by <see cref="DataOnly"/>. Written from
    /// its callers (DataOnlyDetector, DataOnly); the class stood nowhere. Its channels are those the detector makes
    /// from the detected device's channels.
    /// </summary>
    [Serializable]
    public class DataOnlyDescriptor : EquipmentDescriptor
    {
        public DataOnlyDescriptor()
            : base(typeof(DataOnly), default(NORRIRA.IdentityRepository.Identity))
        {
            ModelIdentity = DataOnlyIdentity.Generic;
        }
    }
}
