/*
 * Ends a call using the call-end message that matches the system mode fixed at construction.
 * OnHangUp sends either the CDMA or the WCDMA request through the supplied request sender. Any
 * other mode sends nothing and reports failure.
 */
using System;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Services;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Data = NORRIRA.Core.Data;
	class SwitchedHangUpSession : BaseHangUpExecuterSession
	{
		/// <summary>
		/// Both requests are built up front, because the mode decides which one is sent and neither
		/// carries per-call data.
		/// </summary>
		private CallEndCdma m_callEndCdma;
		private CallEndWcdma m_callEndWcdma;

		private SystemMode m_mode;
		private readonly Action<Data> sendRequestHandler;

		public SwitchedHangUpSession( SessionContext<HangUpSettingsParameters> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogFrame> sendLogHandler, Action<Data> sendRequestHandler, SystemMode mode )
			: base(sessionContext, monitor, synchronizer, atSupervisor, sendLogHandler)
		{
			m_callEndCdma = new CallEndCdma();
			m_callEndWcdma = new CallEndWcdma();

			m_mode = mode;
			this.sendRequestHandler = sendRequestHandler;
		}

		protected override bool OnHangUp()
		{
			bool success = false;

			switch( m_mode )
			{
				case SystemMode.Cdma:
					sendRequestHandler.Invoke(new Data(m_callEndCdma.Request));
					success = true;
					break;

				case SystemMode.Wcdma:
					sendRequestHandler.Invoke(new Data(m_callEndWcdma.Request));
					success = true;
					break;

				// Lte and any other mode take this branch, so no request goes out and the method
				// returns false.
				default:
					break;
			}
			// True only means a request was passed to the sender.
			return success;
		}
	}
}
