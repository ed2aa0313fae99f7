/*
 * Sends event report settings each time the Qualcomm settings are saved. The save handler sends a
 * report control request that turns reporting on when any event is enabled, then waits for the
 * next Event message to send the full event mask once and unsubscribe.
 */
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Settings;

namespace NORRIRA.Equipment.Qualcomm.OtherModules
{
	/// <summary>
	///     MobileStationModemInterface module to apply QDM2 event settings
	/// </summary>
	public class EventMaskApplier : QualcommChannelModule
	{
		private QualcommSettings equipmentSettings;

		/// <summary>
		/// The cast requires the settings to derive from ApplicationSettingsBase; otherwise it
		/// throws InvalidCastException.
		/// </summary>
		internal EventMaskApplier( QualcommSettings settings )
		{
			equipmentSettings = settings;
			((ApplicationSettingsBase)equipmentSettings).SettingsSaving += OnSettingsSaving;
		}

		protected override void OnDispose( bool disposing )
		{
			if (disposing && equipmentSettings != null)
			{
				((ApplicationSettingsBase)equipmentSettings).SettingsSaving -= OnSettingsSaving;
				equipmentSettings = null;
			}

			base.OnDispose( disposing );
		}

		private void OnSettingsSaving( object sender, CancelEventArgs e )
		{
			NORRIRA.Equipment.Qualcomm.Message.EventSetMask eventSetMask = new NORRIRA.Equipment.Qualcomm.Message.EventSetMask( equipmentSettings );
			NORRIRA.Equipment.Qualcomm.Message.EventReportControlRequest eventReportControlRequest = new NORRIRA.Equipment.Qualcomm.Message.EventReportControlRequest( eventSetMask.HasEnabledEvents );

			SendRequest( eventReportControlRequest.Request );

			// Each save subscribes again, and OnNewMessage unsubscribes after the first message.
			EquipmentMonitor.Subscribe( DataModel.ChannelCategory.Message, new System.Collections.Generic.List<IdentityRepository.MessageIdentity> { (IdentityRepository.MessageIdentity)IdentityRepository.QualcommChannelMessageIdentity.Event }, OnNewMessage );
		}

		/// <summary>
		/// The message itself is not inspected, because the subscription already limits it to Event
		/// messages; the mask is rebuilt from the current settings.
		/// </summary>
		private void OnNewMessage( DataModel.Message obj )
		{
			NORRIRA.Equipment.Qualcomm.Message.EventSetMask eventSetMask = new NORRIRA.Equipment.Qualcomm.Message.EventSetMask( equipmentSettings );
			SendRequest( eventSetMask.Request );

			EquipmentMonitor.Unsubscribe( OnNewMessage );
		}
	}
}
