/*
 * Serializable equipment descriptor that adds an internal AT port name to the framework
 * descriptor.
 */
namespace NORRIRA.Equipment.HiSilicon
{
    using System;
    using System.IO.Ports;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;

    /// <summary>
    /// EquipmentDescriptor for HiSilicon
    /// </summary>
    [Serializable]
    internal partial class HiSiliconDescriptor : EquipmentDescriptor
    {
        internal PortName AtPortName { get; set; }
    }
}
