/*
 * Turns DPL logging on when an LTE service starts and off again once a call goes active or idle.
 * Activation subscribes to service starts from one service-information channel, to CM serving
 * system events that track the current system mode, and to call-control state changes. An LTE
 * service start enables logging only if the generic log mask has it off, and it sets a flag that
 * the next active or idle call state uses to send the mask back with DPL off. Calls to enable or
 * disable that arrive off the module's thread are re-posted through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Executers;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Port;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.Equipment.Qualcomm.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.OtherModules
{
    using Message = NORRIRA.DataModel.Message;
	/// <summary>
	///     Apply certain DPL packet data if the device is configured to receive DPL packets
	/// </summary>
	public class DplLogApplier : QualcommChannelModule
	{
		/// <summary>
		/// Only OnNewMessage updates this, and OnServiceStarted acts only when it is Lte.
		/// </summary>
		private SystemMode mode;
		private INotificationBroker notificationBroker;
		private Predicate<ServiceStartedNotification> serviceStartFilter;
		private readonly List<INotificationToken> tokens;
		private readonly Identity serviceInformationChannelIdentity;
		/// <summary>
		/// True between EnableDplLog and DisableDplLog, so call state changes turn logging off only
		/// after this module turned it on.
		/// </summary>
		private bool dplLogStateChanged;
		private readonly QualcommSettings equipmentSettings;
		private readonly Identity productIdentity;

		public DplLogApplier( INotificationBroker notificationBroker, Identity productIdentity, Identity serviceInformationChannelIdentity, QualcommSettings settings )
		{
			tokens = new List<INotificationToken>();
			this.notificationBroker = notificationBroker;
			this.productIdentity = productIdentity;
			this.serviceInformationChannelIdentity = serviceInformationChannelIdentity;
			equipmentSettings = settings;
		}

		protected override void OnActivate()
		{
			base.OnActivate();

			// Matches only service starts from the configured service-information channel; the
			// cast assumes the args are ServiceStartedEventArgs.
			serviceStartFilter = n => ((ServiceStartedEventArgs)n.Args).ProviderInstanceIdentity == serviceInformationChannelIdentity;

			tokens.Add( notificationBroker.Subscribe<ServiceStartedNotification>( OnServiceStarted, ThreadCallbackContext.AnyThread, false, serviceStartFilter ) );

			// Without a monitor the module traces an error and returns, so mode is never updated
			// and CcStateChanged is never hooked.
			if (EquipmentMonitor != null)
			{
				EquipmentMonitor.Subscribe( ChannelCategory.Message, new List<MessageIdentity> { (MessageIdentity)QualcommClientChannelMessageIdentity.CMServingSystemEvent },
					OnNewMessage );
			}
			else
			{
				Tracer.Write( DeviceComponentType.QualcommHandler, TraceEventType.Error, DeviceHandlerTraceMessage.ErrorApplyingDplLogInformation );
				return;
			}

			EquipmentMonitor.CcStateChanged += OnCcStateChanged;
		}

		/// <summary>
		/// Undoes the subscriptions made in OnActivate and clears the token list, so a later
		/// activation starts empty.
		/// </summary>
		protected override void OnDeactivate()
		{
			if (EquipmentMonitor != null)
			{
				EquipmentMonitor.Unsubscribe( OnNewMessage );
				EquipmentMonitor.CcStateChanged -= OnCcStateChanged;
			}

			tokens.ForEach( t => t.Unsubscribe() );
			tokens.Clear();

			base.OnDeactivate();
		}

		protected override void OnDispose( bool disposing )
		{
			if (disposing)
			{
				if (EquipmentMonitor != null)
				{
					EquipmentMonitor.Unsubscribe( OnNewMessage );
					EquipmentMonitor.CcStateChanged -= OnCcStateChanged;
				}

				tokens.ForEach( t => t.Unsubscribe() );
				tokens.Clear();
			}

			notificationBroker = null;

			base.OnDispose( disposing );
		}

		/// <summary>
		/// A state change that lands on either Active or Idle after logging was enabled sends the
		/// off mask.
		/// </summary>
		private void OnCcStateChanged( object sender, EventArgs eventArgs )
		{
			if (dplLogStateChanged)
			{
				if (EquipmentMonitor.CcState == CallState.Active ||
					EquipmentMonitor.CcState == CallState.Idle)
				{
					DisableDplLog();
				}
			}
		}

		private void OnServiceStarted( ServiceStartedNotification obj )
		{
			if (mode == SystemMode.Lte)
			{
				// The LTE, LTE FDD and LTE TDD service identities qualify.
				if (obj.Args.ServiceIdentity == ServiceIdentity.Lte ||
					obj.Args.ServiceIdentity == ServiceIdentity.LteFdd ||
					obj.Args.ServiceIdentity == ServiceIdentity.LteTdd)
				{
					Tracer.Write( DeviceComponentType.QualcommHandler, TraceEventType.Information, DeviceHandlerTraceMessage.AttemptingToApplyMaskSettingDplWithServiceIdentity, obj.Args.ServiceIdentity );

					if (equipmentSettings != null && equipmentSettings.LogMask1 != null)
					{
						LogMaskSettingsLogMask1Generic logmask = equipmentSettings.LogMask1 as LogMaskSettingsLogMask1Generic;
						if (logmask != null)
						{
							// Only an Off state triggers enabling; because EnableDplLog sets it
							// On, further service starts do nothing until DisableDplLog sets it
							// back to Off.
							if (logmask.DplLogMessages == LogMaskSettingsBase.LogState.Off)
							{
								EnableDplLog( logmask );
							}
						}
					}
				}
			}
		}

		private void OnNewMessage( Message message )
		{
			if (message.IsMessage( (MessageIdentity)QualcommClientChannelMessageIdentity.CMServingSystemEvent ))
			{
				QualcommCMServingSystemEvent qualcommMessage = (QualcommCMServingSystemEvent)message;
				if (qualcommMessage.TryDecodeMessage())
				{
					// A failed decode or an unlisted mode leaves the previous mode unchanged;
					// PureAMPS, AnalogHDRHybrid, Gsm and Gw are grouped with Wcdma.
					switch (qualcommMessage.SystemMode)
					{
						case QualcommSystemModeBit8.CellularCDMA:
						case QualcommSystemModeBit8.PCSCDMA:
							mode = SystemMode.Cdma;
							break;
						case QualcommSystemModeBit8.PureAMPS:
						case QualcommSystemModeBit8.AnalogHDRHybrid:
						case QualcommSystemModeBit8.Gsm:
						case QualcommSystemModeBit8.Wcdma:
						case QualcommSystemModeBit8.Gw:
							mode = SystemMode.Wcdma;
							break;
						case QualcommSystemModeBit8.Lte:
							mode = SystemMode.Lte;
							break;
					}
				}
			}
		}

		private void EnableDplLog( LogMaskSettingsLogMask1Generic logmask )
		{
			// The return after BeginInvoke stops the method from also running on the calling
			// thread.
			if (InvokeRequired)
			{
				BeginInvoke( new Action<LogMaskSettingsLogMask1Generic>( EnableDplLog ), logmask );
				return;
			}

			// Save the state to ensure we are turning it back off if
			// we expected.

			logmask.DplLogMessages = LogMaskSettingsBase.LogState.On;
			// The mask is the same object as equipmentSettings.LogMask1, so the shared settings
			// change before the updated mask is sent.
			SendRequest( new LogMask( logmask ).Request );

			// The helper gets the already updated LogMask1, and the flag is set only after both
			// requests are sent.
			DplLogHelper dpl = new DplLogHelper( SendRequest, SendLog, EquipmentMonitor, productIdentity );
			dpl.TryEnableDplLog( equipmentSettings.LogMask1 );
			dplLogStateChanged = true;
		}

		private void DisableDplLog()
		{
			if (InvokeRequired)
			{
				BeginInvoke( new Action( DisableDplLog ) );
				return;
			}

			if (equipmentSettings != null && equipmentSettings.LogMask1 != null)
			{
				LogMaskSettingsLogMask1Generic logMask =
					equipmentSettings.LogMask1 as LogMaskSettingsLogMask1Generic;

				if (logMask != null)
				{
					logMask.DplLogMessages = LogMaskSettingsBase.LogState.Off;

					SendRequest( new LogMask( logMask ).Request );
				}
			}

			// The flag is cleared even when no generic mask was found and nothing was sent.
			dplLogStateChanged = false;
		}
	}
}
