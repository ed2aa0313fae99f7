using System;

using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;

namespace NORRIRA.Equipment.PCTEL.ApiDevices
{
    /// <summary>
    /// Represents the PCTEL equipment descriptor
    /// </summary>
    [Serializable]
    public class PctelEquipmentDescriptor : EquipmentDescriptor
    {
        private IPctelDevice m_device;

        /// <summary>
        /// Initializes a new instance of the <see cref="PctelEquipmentDescriptor"/> class.
        /// </summary>
        internal PctelEquipmentDescriptor()
        {
        }

        #region properties

        /// <summary>
        /// Gets or sets the device.
        /// </summary>
        /// <value>The device.</value>
        internal IPctelDevice Device
        {
            get { return (m_device); }

            set { m_device = value; }
        }

        #endregion

    } // class PctelEquipmentDescriptor 
} // namespace NORRIRA.Equipment.PCTEL.ApiDevices
