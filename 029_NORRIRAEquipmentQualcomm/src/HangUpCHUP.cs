/*
 * A hang-up executer for a channel that creates a HangUpCHUPSession for each hang-up, so the call
 * is ended through the AT handler's HangUpCall command.
 */
using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Services;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Qualcomm.Executers;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm
{
	public class HangUpCHUP : BaseHangUpExecuter
	{
		public HangUpCHUP(Identity channelIdentity)
			:base(channelIdentity)
		{
		}

		/// <summary>
		/// Passes every argument straight through, because the CHUP session needs no request sender
		/// or module lookup.
		/// </summary>
		internal override BaseHangUpExecuterSession OnCreateSession( SessionContext<HangUpSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler )
		{
			return new HangUpCHUPSession( sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler );
		}
	}
}
