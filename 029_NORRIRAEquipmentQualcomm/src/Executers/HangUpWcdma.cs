/*
 * Adapts BaseHangUpExecuter to WCDMA hang-up by supplying a HangUpWcdmaSession from its session
 * factory override; no state is declared here.
 */
using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
	public class HangUpWcdma : BaseHangUpExecuter
	{
        #region Constructors

        public HangUpWcdma(Identity channelIdentity) : base(channelIdentity)
		{
		}
        #endregion

        #region Non-public methods

        /// <summary>
        /// Has the same shape as the other hang-up executers: only the session type differs, and
        /// this instance's SendRequest becomes the session's request channel.
        /// </summary>
        internal override BaseHangUpExecuterSession OnCreateSession(SessionContext<HangUpSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler)
		{
			return new HangUpWcdmaSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, this.SendRequest);
		}
        #endregion
    }
}
