/*
 * Configures MSM7200 devices by overriding the hooks that ProductConfigurator calls while it
 * builds a channel. ConfigureSettings assigns log masks 1, 4, 5 and 7, and the activate,
 * deactivate and applier hooks then read those same four masks from Settings. The air interface
 * gets a serial port, a fixed list of activate and deactivate messages, one log packet request,
 * and dial, answer, hang-up, video-dial, AT and DTMF modules from factories keyed by product and
 * instance identity. Some overrides call the base method first, some last, and some not at all,
 * which decides where shared modules end up in the channel.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Port;
using NORRIRA.Equipment.Qualcomm.Requests;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
	/// <summary>
	/// The configurator for the MSM7200 devices
	/// </summary>
	public class Msm7200 : ProductConfigurator
	{
		//What is for multiple products should go in ProductConfigurator

		public Msm7200(INotificationBroker notificationBroker, IAdbWrapper adbWrapper) : base(notificationBroker, adbWrapper) { }

		protected override void ConfigureSettings(QualcommSettings settings)
		{
			// A null settings object is skipped silently rather than rejected.
			if (settings != null)
			{
				settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsLogMask1Generic));
				settings.LogMask4 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask4));
				settings.LogMask5 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask5));
				settings.LogMask7 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm7200LogMask7));
				// Runs after all four masks are assigned, so the visible set reflects every
				// change.
				settings.UpdateVisibleLogMasks();
			}
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "The port is disposed in AirInterfaceChannel")]
		protected override void AirInterfacePort(AirInterfaceChannel channel)
		{
			// The port name comes from the channel descriptor and the baud rate is fixed at
			// 115200; the channel takes over the port.
			channel.SetPort(new QualcommSerialPort(channel.ChannelDescriptor.PortName, BaudRate.Baud115200));
		}

		protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
		{
			// Messages are queued in the order added, so these fixed queries come before the log
			// mask messages.
			channel.AddActivateSequenceMessage(new AdditionalStatus());
			channel.AddActivateSequenceMessage(new VersionNumber());
			channel.AddActivateSequenceMessage(new LogOnDemand((ushort)4801));
			channel.AddActivateSequenceMessage(new LogOnDemand((ushort)4943));
            channel.AddActivateSequenceMessage(new CmState());
			channel.AddActivateSequenceMessage(new ExtendedBuildId());

			//Log mask settings
			AddActivateSequenceMessage(channel, this.Settings.LogMask1);
			// The delegate gets the channel and adds one more on-demand log message tied to mask
			// 4; when it runs is up to AddActivateSequenceMessage.
			AddActivateSequenceMessage(channel, this.Settings.LogMask4, delegate(AirInterfaceChannel ch)
			{
				ch.AddActivateSequenceMessage(new LogOnDemand((ushort)16677));
			});
			AddActivateSequenceMessage(channel, this.Settings.LogMask5);
			AddActivateSequenceMessage(channel, this.Settings.LogMask7);

			// Called last, so any messages the base adds come after the product-specific ones.
			base.AirInterfaceActivateSequenceMessages(channel);
		}

		/// <summary>
		/// The base method is not called here, so this is the whole deactivate sequence: the four
		/// masks, then ending the WCDMA call as the final message.
		/// </summary>
		protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
		{
			AddDeactivateSequenceMessage(channel, this.Settings.LogMask1);
			AddDeactivateSequenceMessage(channel, this.Settings.LogMask4);
			AddDeactivateSequenceMessage(channel, this.Settings.LogMask5);
			AddDeactivateSequenceMessage(channel, this.Settings.LogMask7);

			channel.AddDeactivateSequenceMessage(new CallEndWcdma());
		}

		protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
		{
            // Only the mask 1 applier is given the product identity.
            AddLogMaskApplier(channel, this.Settings.LogMask1, ProductIdentity);
			AddLogMaskApplier(channel, this.Settings.LogMask4);
			AddLogMaskApplier(channel, this.Settings.LogMask5);
			AddLogMaskApplier(channel, this.Settings.LogMask7);

			base.AirInterfaceOtherModules(channel);
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "GprsLogPacketRequest is disposed in AirInterfaceChannel")]
		protected override void AirInterfaceRequests(AirInterfaceChannel channel)
		{
            // This replaces the base requests entirely, because the base method is not called.
            channel.AddChannelModule(new GprsLogPacketRequest());
		}

		protected override void AirInterfaceServices(AirInterfaceChannel channel)
		{
			// Base services are added first, and the product-specific executors follow.
			base.AirInterfaceServices(channel);

			// GetInitializedApiWrapper is passed as a delegate, so each factory decides whether
			// and when to fetch the wrapper.
			channel.AddChannelModules(DialFactory.Instance.GetExecuters(this.ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, DialFactory.Instance.QualcommDialUmts));
			channel.AddChannelModules(AnswerFactory.Instance.GetExecuters(this.ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, AnswerFactory.Instance.QualcommAnswer));
			channel.AddChannelModules(HangUpFactory.Instance.GetExecuters(this.ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, HangUpFactory.Instance.QualcommRepeatHangUpUmts));
			channel.AddChannelModule(VideoDialFactory.Instance.GetExecuter(this.ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper));
			// The AT executor is built without the API wrapper getter.
			channel.AddChannelModule(AtFactory.Instance.GetExecuter(this.ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, AtFactory.Instance.StandardAt));

		}

		protected override void AirInterfaceAdditions(AirInterfaceChannel channel)
		{
			base.AirInterfaceAdditions(channel);

			channel.AddChannelModule(DtmfFactory.Instance.GetAddition(this.ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper));
		}

		protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
		{
			// The OR adds GSM and WCDMA and keeps any flags already set, and it runs before the
			// base call so the base sees them.
			equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.GSM | RadioTechnology.WCDMA;

			base.OnDescriptorChanged(equipmentDescriptor);
		}
	}
}
