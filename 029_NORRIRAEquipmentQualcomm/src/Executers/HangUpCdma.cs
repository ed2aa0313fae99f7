/*
 * Supplies the CDMA hang-up session for the shared hang-up executer base and forwards the caller's
 * context, monitor, synchronizer, supervisor and log handler to it.
 */
using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
	public class HangUpCdma : BaseHangUpExecuter
	{
        // The constructor stood nowhere (HangupFactory passes the channel identity).
        public HangUpCdma(NORRIRA.IdentityRepository.Identity channelIdentity)
            : base(channelIdentity)
        {
        }

        #region Non-public methods

        /// <summary>
        /// Returns a fresh HangUpCdmaSession on each call; the last argument binds the session's
        /// requests to this executer's SendRequest.
        /// </summary>
        internal override BaseHangUpExecuterSession OnCreateSession(SessionContext<HangUpSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler)
		{
			return new HangUpCdmaSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, this.SendRequest);
		}
        #endregion
    }
}
