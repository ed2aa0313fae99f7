/*
 * Hangs up through the modem's AT channel. OnHangUp borrows the Qualcomm AT handler for up to 3
 * seconds, issues a hang-up, and blocks until its callback fires or 10 seconds pass.
 */
using System;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
	class HangUpATSession : BaseHangUpExecuterSession
	{
		public HangUpATSession( SessionContext<HangUpSettingsParameters> sessionContext, Framework.IEquipmentMonitor monitor, Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogBuilder.LogFrame> sendLogHandler )
			: base(sessionContext, monitor, synchronizer, atSupervisor, sendLogHandler)
		{
		}

		protected override bool OnHangUp()
		{
			bool success = false;

			((NORRIRA.Equipment.AT.AtPortSupervisor<AT.QualcommAtHandler, Framework.SerialPortLayer>)AtSupervisor).UseAtHandler(TimeSpan.FromSeconds(3), atHandler =>
			            {
			            	// A fresh event per call connects the asynchronous callback to the
			            	// blocking wait below.
			            	var resultReceived = new System.Threading.AutoResetEvent(false);

			            	atHandler.HangUp(result =>
			            	{
			            		success = result.Executed;
			            		resultReceived.Set();
			            	});

			            	// If the wait times out, success stays false.
			            	resultReceived.WaitOne(TimeSpan.FromSeconds(10), false);
			            });

			return success;
		}

	}
}
