/*
 * Serializable descriptor type for LG hybrid equipment, adding nothing beyond EquipmentDescriptor.
 */
using System;

using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Hybrid.LG
{
    [Serializable]
    public class LGHybridDescriptor : EquipmentDescriptor
    {
        public LGHybridDescriptor()
        { }
    }
}
