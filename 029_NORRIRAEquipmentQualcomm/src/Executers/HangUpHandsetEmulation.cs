/*
 * Plugs the handset-emulation hang-up into BaseHangUpExecuter by overriding its session factory
 * method; the class declares no state of its own.
 */
using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
	public class HangUpHandsetEmulation : BaseHangUpExecuter
	{
        #region Constructors

        public HangUpHandsetEmulation(Identity channelIdentity) : base(channelIdentity)
		{
		}
        #endregion

        #region Non-public methods

        /// <summary>
        /// Everything except SendRequest comes from the caller, and a new
        /// HangUpHandsetEmulationSession is built on each call, with requests routed through this
        /// instance.
        /// </summary>
        internal override BaseHangUpExecuterSession OnCreateSession(SessionContext<HangUpSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, NORRIRA.Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler)
		{
			return new HangUpHandsetEmulationSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, this.SendRequest);
		}
        #endregion
    }
}
