/*
 * Pushes a phone's cell barring, channel lock and sector lock settings to the device over AT
 * commands, and vetoes a settings save that the device does not accept. The constructor subscribes
 * to the SettingsSaving events of the three settings objects inside NokiaSettings. Initialize
 * sends TestSystem with 0 and, if that answers OK, reads the interface version; it then sends
 * TestSystem with 1 and, if that answers OK, applies all three settings. Each save handler repeats
 * the TestSystem(1) step and applies only the settings object that raised the event. Every device
 * exchange goes through the supervisor's UseAtHandler with a five-second timeout, and the lambda
 * writes its result into a local flag.
 */
namespace NORRIRA.Equipment.Nokia.Settings
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using Common.Logging;
	using NORRIRA.Configuration;
	using NORRIRA.Core;
	using NORRIRA.Core.Trace;
	using NORRIRA.Equipment.AT;
	using NORRIRA.Equipment.Framework.Settings;
	using NORRIRA.Equipment.Pesq.Settings;
	using NORRIRA.Equipment.QualityMeasurement;
	using NORRIRA.ServiceModel.Settings;

	public class NokiaSettingsHandler : IDisposableImpl
	{
		private EventHandler<ProtocolReportEventArgs> m_protocolReportHandler;
		private NokiaSettings m_settings;
		private NokiaAtSupervisor m_atSupervisor;
		/// <summary>
		/// False until CheckTestSystemInterfaceGeneration sets it; it is passed to both ChannelLock
		/// and SectorLock, so it only takes effect when Initialize queries the version before
		/// applying anything.
		/// </summary>
		private bool m_enableNeighborListTracing;

		public NokiaSettingsHandler(PersistentSettingsBase settings,
									NokiaAtSupervisor atSupervisor,
									EventHandler<ProtocolReportEventArgs> protocolReportHandler)
		{
			// The cast means a settings object of any other type also throws
			// ArgumentNullException, not only a null one.
			if ((m_settings = settings as NokiaSettings) == null)
			{
				throw new ArgumentNullException("settings");
			}

			if (atSupervisor == null)
			{
				throw new ArgumentNullException("atSupervisor");
			}

			if (protocolReportHandler == null)
			{
				throw new ArgumentNullException("protocolReportHandler");
			}

			m_atSupervisor = atSupervisor;
			m_protocolReportHandler = protocolReportHandler;

			// The caller's delegate is kept in a field so that OnDispose can remove exactly the
			// same delegate.
			ProtocolReportEvent += m_protocolReportHandler;

			m_settings.ChannelLockSettings.SettingsSaving += this.OnChannelLockSettingsSaving;
			m_settings.CellBarringSettings.SettingsSaving += this.OnCellBarringSettingsSaving;
			m_settings.SectorLockSettings.SettingsSaving += this.OnSectorLockSettingsSaving;
		}

		public void Initialize()
		{
			// The version query runs only if TestSystem(0) returns an OK status frame, and the
			// three settings are applied only if TestSystem(1) does; the return values of the
			// Apply calls are ignored here.
			if (NotTestSystem())
			{
				CheckTestSystemInterfaceGeneration();
			}

			if (TestSystem())
			{
				this.ApplyCellBarring(m_settings.CellBarringSettings);
				this.ApplyChannelLock(m_settings.ChannelLockSettings);
				this.ApplySectorLock(m_settings.SectorLockSettings);
			}
		}

		/// <summary>
		/// The empty default handler lets the event be raised without a null check.
		/// </summary>
		public event EventHandler<ProtocolReportEventArgs> ProtocolReportEvent = (sender, e) => { };

		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				m_settings.ChannelLockSettings.SettingsSaving -= this.OnChannelLockSettingsSaving;
				m_settings.CellBarringSettings.SettingsSaving -= this.OnCellBarringSettingsSaving;
				m_settings.SectorLockSettings.SettingsSaving -= this.OnSectorLockSettingsSaving;

				ProtocolReportEvent -= m_protocolReportHandler;

				// After disposal the handlers' null check on the supervisor lets any save through
				// without touching the device.
				m_atSupervisor = null;
			}
		}

		private void OnCellBarringSettingsSaving(object sender, CancelEventArgs e)
		{
			// Nothing happens when no property has changed. Otherwise the save is cancelled unless
			// both TestSystem(1) and the apply call return OK; for example, a non-OK TestSystem
			// reply leaves successful false, so e.Cancel becomes true.
			var settings = sender as CellBarringSettings;

			if (settings.ChangedProperties.Count > 0 && m_atSupervisor != null)
			{
				var successful = false;

				if (TestSystem())
				{
					successful = this.ApplyCellBarring(settings);
				}

				e.Cancel = !successful;
			}
		}

		private void OnChannelLockSettingsSaving(object sender, CancelEventArgs e)
		{
			var settings = sender as ChannelLockSettings;

			if (settings.ChangedProperties.Count > 0 && m_atSupervisor != null)
			{
				var successful = false;

				if (TestSystem())
				{
					successful = this.ApplyChannelLock(settings);
				}

				e.Cancel = !successful;
			}
		}

		private void OnSectorLockSettingsSaving(object sender, CancelEventArgs e)
		{
			var settings = sender as SectorLockSettings;

			if (settings.ChangedProperties.Count > 0 && m_atSupervisor != null)
			{
				var successful = false;

				if (TestSystem())
				{
					successful = this.ApplySectorLock(settings);
				}

				e.Cancel = !successful;
			}
		}

		private bool ApplyChannelLock(ChannelLockSettings settings)
		{
			var successful = false;

			// The flag becomes true only if UseAtHandler runs the callback and the device returns
			// an OK status frame.
			m_atSupervisor.UseAtHandler(
				TimeSpan.FromSeconds(5),
				atHandler =>
				{
					successful = NokiaSettingsHandler.GetStatus(atHandler.ChannelLock((int)settings.EnableChannelLock,
																					  (int)settings.ChannelLockBand,
																					  settings.LockOnArfcn,
																					  m_enableNeighborListTracing));
				});

			return successful;
		}

		/// <summary>
		/// Applies the cell barring.
		/// </summary>
		/// <param name="settings">The settings.</param>
		private bool ApplyCellBarring(CellBarringSettings settings)
		{
			var successful = false;

			m_atSupervisor.UseAtHandler(
				TimeSpan.FromSeconds(5),
				atHandler =>
					{
						successful = GetStatus(atHandler.CellBarring((int)settings.CellBarring));
					});

			return successful;
		}

		private bool ApplySectorLock(SectorLockSettings settings)
		{
			var successful = false;

			m_atSupervisor.UseAtHandler(
				TimeSpan.FromSeconds(5),
				atHandler =>
				{
					// When sector lock is not Enabled, UARFCN 0 is sent in place of the stored
					// value (a stored 10700 still goes out as 0), while the scrambling code is
					// always sent.
					int uarfcn = 0;
					if (settings.EnableSectorLock == ControlState.Enabled)
					{
						uarfcn = settings.Uarfcn;
					}

					successful = NokiaSettingsHandler.GetStatus(atHandler.SectorLock(uarfcn,
																					 settings.ScramblingCode,
																					 m_enableNeighborListTracing));
				});

			return successful;
		}

		private void CheckTestSystemInterfaceGeneration()
		{
			m_atSupervisor.UseAtHandler(TimeSpan.FromSeconds(5),
										atHandler => atHandler.RequestInterfaceVersion((year, generation, branch, release) =>
										{
											// Tracing is enabled only for generation 3 or later
											// together with year 2009 or later; for example,
											// (2010, generation 3) enables it and (2010,
											// generation 2) does not.
											m_enableNeighborListTracing = generation >= 3 && year >= 2009;
										}));
		}

		/// <summary>
		/// A null frame gives false without logging, and a frame whose status is not Ok is logged
		/// as an error and also gives false.
		/// </summary>
		private static bool GetStatus(ResponseFrame frame)
		{
			bool status = false;

			if (frame != null)
			{
				var statusResponseFrame = frame as StatusResponseFrame;

				if (statusResponseFrame.Status == StatusResponseFrame.ATStatus.Ok)
				{
					status = true;
				}
				else
				{
					Tracer.Write(TraceCategory.Info, TraceEventType.Error, Strings.UnknownTestSystemResponseError);
				}
			}

			return status;
		}

		/// <summary>
		/// Sends TestSystem with 1 and returns true only for an OK status frame; NotTestSystem
		/// below differs only in sending 0.
		/// </summary>
		private bool TestSystem()
		{
			var succesful = false;

			m_atSupervisor.UseAtHandler(TimeSpan.FromSeconds(5), atHandler => succesful = NokiaSettingsHandler.GetStatus(atHandler.TestSystem(1)));

			return succesful;
		}

		private bool NotTestSystem()
		{
			var succesful = false;

			m_atSupervisor.UseAtHandler(TimeSpan.FromSeconds(5), atHandler => succesful = NokiaSettingsHandler.GetStatus(atHandler.TestSystem(0)));

			return succesful;
		}
	}
}
