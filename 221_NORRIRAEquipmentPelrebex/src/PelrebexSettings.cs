using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.Framework.Settings;

namespace NORRIRA.Equipment.Pelrebex
{
    /// <summary>
    /// The settings of a Pelrebex equipment; it adds nothing to the equipment settings that its callers read.
    /// </summary>
    [Serializable]
    public class PelrebexSettings : EquipmentSettings
    {
        public PelrebexSettings()
        {
        }

        public PelrebexSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        protected PelrebexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
