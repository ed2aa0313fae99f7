/*
 * Ends a WCDMA call without AT commands. OnHangUp sends a prebuilt call-end request through the
 * request sender supplied by the creator.
 */
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Services;
using NORRIRA.ServiceModel;
using System;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Data = NORRIRA.Core.Data;
	class HangUpWcdmaSession : BaseHangUpExecuterSession
	{
		/// <summary>
		/// Built once and sent unchanged on every hang-up, because nothing in it is set per call.
		/// </summary>
		private CallEndWcdma m_callEnd;
		private readonly Action<Data> sendRequestHandler;

		public HangUpWcdmaSession( SessionContext<HangUpSettingsParameters> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogFrame> sendLogHandler, Action<Data> sendRequestHandler )
			: base(sessionContext, monitor, synchronizer, atSupervisor, sendLogHandler)
		{
			m_callEnd = new CallEndWcdma();
			this.sendRequestHandler = sendRequestHandler;
		}

		protected override bool OnHangUp()
		{
			sendRequestHandler.Invoke(new Data(m_callEnd.Request));
			// True only means the request was handed to the sender, since no reply is awaited.
			return true;
		}
	}
}
