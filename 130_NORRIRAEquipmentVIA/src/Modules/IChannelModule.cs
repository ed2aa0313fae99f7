using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.VIA.Port;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.VIA.Modules
{
    /// <summary>
    /// Represent a VIA cell module
    /// </summary>
    public interface IChannelModule
    {
        #region Public Methods

        void Activate();
        void Deactivate();
        bool Active { get; }

        #endregion

        #region Public Properties

        /// <summary>
        /// Sets the Synchronizer to the VIAport
        /// </summary>
        Synchronizer Synchronizer { get; set; }

        /// <summary>
        /// Sets the Equipment Monitor to the VIAport
        /// </summary>
        IEquipmentMonitor EquipmentMonitor { get; set; }

        #endregion
    }
}
