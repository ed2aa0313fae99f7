using System;
using System.Runtime.Serialization;
using NORRIRA.Equipment.Framework.Settings;

namespace NORRIRA.Equipment.VIA
{
    /// <summary>
    /// The settings of a VIA equipment, written from its callers (the channel and the product configurator; it stood
    /// nowhere): it adds nothing to the equipment settings that they read.
    /// </summary>
    [Serializable]
    public class VIASettings : EquipmentSettings
    {
        public VIASettings()
        {
        }

        public VIASettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        protected VIASettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
