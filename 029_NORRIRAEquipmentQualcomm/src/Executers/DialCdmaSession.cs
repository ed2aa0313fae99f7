/*
 * Places a CDMA call without AT commands. OnDial builds a call-origination request for the
 * configured phone number and hands it, wrapped as Data, to the request sender given by whoever
 * creates the session.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Services;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Qualcomm.LogBuilder;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Data = NORRIRA.Core.Data;
	class DialCdmaSession : BaseDialExecuterSession
	{
		/// <summary>
		/// Built once and reused for every dial, because SetNumber rewrites its number before each
		/// send.
		/// </summary>
		private readonly CallOriginationCdma callOrigination;
		/// <summary>
		/// Supplied by the creator, so this class never talks to the device transport directly.
		/// </summary>
		private readonly Action<Data> sendRequestHandler;

		// The constructor stood nowhere; written as DialWcdmaSession's (DialCdma passes the same seven).
		public DialCdmaSession( SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler, Action<Data> sendRequestHandler )
			: base( sessionContext, equipmentMonitor, synchronizer, atSupervisor, sendLogHandler, findModuleHandler )
		{
			callOrigination = new CallOriginationCdma();
			this.sendRequestHandler = sendRequestHandler;
		}

		protected override bool OnDial( SessionContext<DialSettingsParameters> sessionContext )
		{
			callOrigination.SetNumber(sessionContext.Settings.PhoneNumber.Content);
			sendRequestHandler.Invoke(new Data(callOrigination.Request));
			// True only means the request was handed to the sender, since no device reply is
			// awaited here.
			return true;
		}

	}
}
