using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Qualcomm.Settings;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    /// ProductConfiguration for Qualcomm MSM8960 IMS
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Must have this inheritance")]
    public class Msm8960Ims : Msm8960
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Msm8960Ims" /> class.
        /// </summary>
        /// <param name="notificationBroker">Notification brokers</param>
        /// <param name="adbWrapper">The Android Device Bridge wrapper</param>
        public Msm8960Ims(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        /// <summary>
        /// Configure settings
        /// </summary>
        /// <param name="settings">Settings object</param>
        protected override void ConfigureSettings(QualcommSettings settings)
        {
            base.ConfigureSettings(settings);
            if (settings != null)
            {
                settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm8960LogMask1ImsCdma));
                if (settings.LogMask1 == null || settings.LogMask1 is InvalidLogMaskSetting)
                {
                    settings.LogMask1 = LogMaskFactory.Create(typeof(LogMaskSettingsMsm8960LogMask1ImsGeneric), typeof(LogMaskSettingsLogMask1Generic));
                }

                settings.UpdateVisibleLogMasks();
            }
        }

        /// <summary>
        /// Gets sequence messages to send for chip version specific messages
        /// </summary>
        /// <param name="channel">Air interface channel</param>
        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            channel.AddActivateSequenceMessage(new NorriraSupportedCtrlGet());
            base.AirInterfaceActivateSequenceMessages(channel);
        }

        /// <summary>
        /// Adds executers and subscribers to channel based on AirInterfaceVoiceServices
        /// </summary>
        /// <param name="channel">Air interface channel</param>
        protected override void OnAirInterfaceVoiceServices(AirInterfaceChannel channel)
        {
            channel.AddChannelModules(DialFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, DialFactory.Instance.ApiDialAndVoipUeDialFallbackToSwitchedIfNoApi));
            channel.AddChannelModules(AnswerFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, AnswerFactory.Instance.ApiAnswerAndApiVoipUeAnswerFallbackToIcdAnswerIfNoApi));
            channel.AddChannelModules(HangUpFactory.Instance.GetExecuters(ProductIdentity, channel.ChannelDescriptor.InstanceIdentity, GetInitializedApiWrapper, HangUpFactory.Instance.ApiHangupAndVoipUeHangupFallbackToHangupCommonIfNoApi));
        }
    }
}
