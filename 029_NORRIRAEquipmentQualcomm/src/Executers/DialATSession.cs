/*
 * Places a call over the modem's AT command channel. OnDial borrows the Qualcomm AT handler from
 * the supervisor, waiting up to 3 seconds for it, and sends a dial for the configured phone
 * number. It then blocks on the session context until the dial callback marks the context done or
 * 10 seconds pass.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
	class DialATSession : BaseDialExecuterSession
	{
		public DialATSession( ServiceModel.SessionContext<Services.SettingsModel.DialSettingsParameters> sessionContext, Framework.IEquipmentMonitor equipmentMonitor, Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogBuilder.LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler )
			: base(sessionContext, equipmentMonitor, synchronizer, atSupervisor, sendLogHandler, findModuleHandler)
		{
		}

		protected override bool OnDial( ServiceModel.SessionContext<Services.SettingsModel.DialSettingsParameters> sessionContext )
		{
			bool success = false;

			((NORRIRA.Equipment.AT.AtPortSupervisor<AT.QualcommAtHandler, Framework.SerialPortLayer>)AtSupervisor).UseAtHandler(TimeSpan.FromSeconds(3), atHandler =>
			            {
			            	// An OperationCanceledException is swallowed here, so a cancelled dial
			            	// simply leaves success false.
			            	try
			            	{
			            		// The handler's 9 second timeout is shorter than the 10 second
			            		// context wait below.
			            		atHandler.Timeout = TimeSpan.FromSeconds(9);
			            		atHandler.Dial(sessionContext.Settings.PhoneNumber.Content, result =>
			            		{
			            			// The callback records whether the dial command executed, then
			            			// marks the context done, which is what the Wait below is
			            			// waiting on.
			            			success = result.Executed;
			            			sessionContext.Done();
			            		});
			            		
			            		sessionContext.Wait( TimeSpan.FromSeconds(10));
			            	}
			            	catch (OperationCanceledException) { }
			            });

			// False unless the callback reported an executed dial.
			return success;
		}
	}
}
