/*
 * Configures a CDMA-capable product by overriding the ProductConfigurator hooks. The settings get
 * a LogMask1 built from a product-specific and a generic mask type. That same mask, read through
 * Settings, is added to the activate and deactivate sequences and to the log mask applier. The
 * other channel hooks add modules to the AirInterfaceChannel they receive: identity and version
 * queries, a CDMA call end on deactivation, periodic polls under a CDMA license demand, call, AT
 * and video dial executers, and DTMF. The equipment descriptor is also marked as supporting CDMA,
 * and the data and SMS factories are given standard and CDMA behaviour.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Executers;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.Requests;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
	public class Msm65x0 : ProductConfigurator
	{
		#region Constructors

		public Msm65x0(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
			: base(notificationBroker, adbWrapper)
		{
		}

		#endregion

		#region Methods

		/// <inheritdoc/>
		protected override void ConfigureSettings(QualcommSettings settings)
		{
			// A null settings object is skipped, so LogMask1 keeps whatever value it had.
			if (settings != null)
			{
				settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm65x0LogMask1), typeof(LogMaskSettingsLogMask1Generic));
				// Runs after the replacement so that the visible masks reflect the new LogMask1.
				settings.UpdateVisibleLogMasks();
			}
		}

		/// <inheritdoc/>
		protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
		{
			// Messages are added in this order, with the log mask message placed after all the
			// identity and version queries.
			channel.AddActivateSequenceMessage(new ExtendedBuildId());
			channel.AddActivateSequenceMessage(new VersionNumber());
			channel.AddActivateSequenceMessage(new LogOnDemand(0x12C1));
			channel.AddActivateSequenceMessage(new LogOnDemand(0x134F));
			channel.AddActivateSequenceMessage(new DiagVersion());
			channel.AddActivateSequenceMessage(new Esn());
			AddActivateSequenceMessage(channel, Settings.LogMask1);
		}

		/// <inheritdoc/>
		protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
		{
			// The steps run in reverse compared with activation: the log mask entry is added
			// first, then the CDMA call end.
			AddDeactivateSequenceMessage(channel, Settings.LogMask1);
			channel.AddDeactivateSequenceMessage(new CallEndCdma());
		}

		/// <inheritdoc/>
		protected override void AirInterfaceOtherModules(AirInterfaceChannel channel)
		{
			// The LogMask1 applier is added before the modules from the base class.
			AddLogMaskApplier(channel, Settings.LogMask1, ProductIdentity);
			base.AirInterfaceOtherModules(channel);
		}

		/// <inheritdoc/>
		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "PeriodicRequest is disposed in AirInterfaceChannel")]
		protected override void AirInterfaceRequests(AirInterfaceChannel channel)
		{
			// All five polls are registered inside the CDMA license-demand callback. Each has its
			// own interval, from 500 ms for pilot sets to 35 s for time stamps.
			LicenseConditional.ExecuteWithLicenseDemand(RadioTechnology.Cdma, () =>
			{
				channel.AddChannelModule(new PeriodicRequest(new PilotSets(), TimeSpan.FromMilliseconds(500)));
				channel.AddChannelModule(new PeriodicRequest(new SubsystemPhoneState(), TimeSpan.FromSeconds(1)));
				channel.AddChannelModule(new PeriodicRequest(new StatusSnapshot(), TimeSpan.FromSeconds(1)));
				channel.AddChannelModule(new PeriodicRequest(new IS2000Status(), TimeSpan.FromMilliseconds(2500)));
				channel.AddChannelModule(new PeriodicRequest(new TimeStamp(), TimeSpan.FromSeconds(35)));
			});
		}

		/// <inheritdoc/>
		protected override void AirInterfaceServices(AirInterfaceChannel channel)
		{
			base.AirInterfaceServices(channel);
			// Each factory receives the product and channel identities plus a CDMA or Qualcomm
			// default creator.
			channel.AddChannelModules(DialFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, DialFactory.Instance.QualcommDialCdma));
			channel.AddChannelModules(AnswerFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, AnswerFactory.Instance.QualcommAnswer));
			channel.AddChannelModules(HangUpFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, HangUpFactory.Instance.QualcommHangUpCdma));
			// No default creator is passed here. A product missing from the video dial table
			// therefore gets null from GetExecuter.
			channel.AddChannelModule(VideoDialFactory.Instance.GetExecuter(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, null));
			channel.AddChannelModule(AtFactory.Instance.GetExecuter(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, AtFactory.Instance.StandardAt));
		}

		/// <inheritdoc/>
		protected override void AirInterfaceAdditions(AirInterfaceChannel channel)
		{
			base.AirInterfaceAdditions(channel);
			channel.AddChannelModule(DtmfFactory.Instance.GetAddition(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, DtmfFactory.Instance.DefaultDtmf));
		}

		/// <inheritdoc/>
		protected override void DataFactoryCapabilities(DataFactory dataFactory)
		{
			dataFactory.Capabilities = DataServiceCapabilities.Standard;
		}

		/// <inheritdoc/>
		protected override void SmsFactoryOverride(DataFactory dataFactory)
		{
			// Send overrides use the CDMA send executer, while receive overrides are applied with
			// no executer argument.
			SmsFactory.Instance.ApplySendOverrides(ProductIdentity, dataFactory, SmsFactory.Instance.CdmaSmsSendExecuter);
			SmsFactory.Instance.ApplyReceiveOverrides(ProductIdentity, dataFactory);
		}

		/// <inheritdoc/>
		protected override void OnDescriptorChanged(EquipmentDescriptor equipmentDescriptor)
		{
			// CDMA is OR-ed into the supported technologies, which keeps any technologies already
			// set, before the base class handles the descriptor.
			equipmentDescriptor.SupportedRadioTechnologies |= RadioTechnology.Cdma;
			base.OnDescriptorChanged(equipmentDescriptor);
		}

		#endregion
	}
}
