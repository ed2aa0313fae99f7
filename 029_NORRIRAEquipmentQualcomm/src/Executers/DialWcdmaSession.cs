/*
 * Places a WCDMA call without AT commands. OnDial fills a reused call-origination request with the
 * configured phone number and passes it, wrapped as Data, to the request sender given at
 * construction.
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
	class DialWcdmaSession : BaseDialExecuterSession
	{
		/// <summary>
		/// Created once and reused, because SetNumber overwrites the number on every dial.
		/// </summary>
		private readonly CallOriginationWcdma callOrigination;
		private readonly Action<Data> sendRequestHandler;

		public DialWcdmaSession( SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler , Action<Data> sendRequestHandler )
			: base( sessionContext, equipmentMonitor, synchronizer, atSupervisor, sendLogHandler, findModuleHandler )
		{
			callOrigination = new CallOriginationWcdma();
			this.sendRequestHandler = sendRequestHandler;
		}

		protected override bool OnDial( SessionContext<DialSettingsParameters> sessionContext )
		{
			callOrigination.SetNumber(sessionContext.Settings.PhoneNumber.Content);
			sendRequestHandler.Invoke(new Data(callOrigination.Request));
			// True as soon as the request is handed off, since any device reply is not awaited
			// here.
			return true;
		}
	}
}
