/*
 * Places a call using the call-origination message for the system mode chosen when the session is
 * created. The constructor builds CDMA, WCDMA and WCDMA-on-LTE origination requests. OnDial sets
 * the configured phone number on the one that matches the mode and passes it, wrapped as Data, to
 * the supplied request sender.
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
	class SwitchedDialSession : BaseDialExecuterSession
	{
		private readonly CallOriginationCdma callOriginationCdma;
		private readonly CallOriginationWcdma callOriginationWcdma;
		private readonly CallOriginationWcdmaOnLte callOriginationLte;
		/// <summary>
		/// Fixed for the session's lifetime, so every dial from this session uses the same message
		/// type.
		/// </summary>
		private readonly SystemMode mode;
		private readonly Action<Data> sendRequestHandler;

		public SwitchedDialSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler , Action<Data> sendRequestHandler, SystemMode mode) 
			: base(sessionContext, equipmentMonitor, synchronizer, atSupervisor, sendLogHandler, findModuleHandler )
		{
			callOriginationCdma = new CallOriginationCdma();
			callOriginationWcdma = new CallOriginationWcdma();
			callOriginationLte = new CallOriginationWcdmaOnLte();
			this.sendRequestHandler = sendRequestHandler;
			this.mode = mode;
		}

		protected override bool OnDial(SessionContext<DialSettingsParameters> sessionContext)
		{
			bool success = false;

			// Exactly one request is sent for a recognised mode.
			switch( mode )
			{
				case SystemMode.Cdma:
				callOriginationCdma.SetNumber(sessionContext.Settings.PhoneNumber.Content);
				sendRequestHandler.Invoke(new Data(callOriginationCdma.Request));
				success = true;
				break;

				case SystemMode.Wcdma:
				callOriginationWcdma.SetNumber(sessionContext.Settings.PhoneNumber.Content);
				sendRequestHandler.Invoke(new Data(callOriginationWcdma.Request));
				success = true;
				break;

				// LTE uses the WCDMA-on-LTE origination message, not a separate LTE one.
				case SystemMode.Lte:
				callOriginationLte.SetNumber(sessionContext.Settings.PhoneNumber.Content);
				sendRequestHandler.Invoke(new Data(callOriginationLte.Request));
				success = true;
				break;

				// Any other mode sends nothing and returns false.
				default:
				break;
			}

			// True means a request was handed off, not that the call connected.
			return success;
		}
	}
}
