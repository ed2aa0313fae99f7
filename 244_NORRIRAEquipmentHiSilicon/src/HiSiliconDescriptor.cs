namespace NORRIRA.Equipment.HiSilicon
{
    using System;
    using System.IO.Ports;

    using NORRIRA.DataModel;
    using NORRIRA.DataModel.PhoneGroupDescriptions;
    using NORRIRA.Equipment.Framework;

    /// <summary>
    /// EquipmentDescriptor for HiSilicon
    /// </summary>
    [Serializable]
    internal class HiSiliconDescriptor : EquipmentDescriptor
    {
        internal PortName AtPortName { get; set; }
    }
}
