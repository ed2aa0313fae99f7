using System;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Equipment;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.VIA.Modules
{
    /// <summary>
    /// Represnets a VIA channel module
    /// </summary>
    public interface IVIAChannelModule
    {
        #region Public Methods

        /// <summary>
        /// Receives data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PortData(object sender, EventArgs e);

        #endregion

        #region Public Properties

        /// <summary>
        /// Sends log
        /// </summary>
        Action<DataFrame> SendLog
        {
            get;
            set;
        }

        /// <summary>
        /// Sends unit
        /// </summary>
        Action<DataFrame> SendRequest
        {
            get;
            set;
        }

        /// <summary>
        /// Supervise the AT communication.
        /// </summary>
        VIAAtSupervisor AtSupervisor
        {
            get;
            set;
        }

        #endregion
    }
}
