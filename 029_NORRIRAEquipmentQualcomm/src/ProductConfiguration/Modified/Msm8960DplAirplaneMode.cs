using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    /// <summary>
    /// ProductConfiguration for MSM8960 chipset with DPL and airplane mode
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Must have this inheritance")]
    public class Msm8960DplAirplaneMode : Msm8960Dpl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Msm8960DplAirplaneMode" /> class
        /// </summary>
        /// <param name="notificationBroker">Notification brokers</param>
        /// <param name="adbWrapper">The Android Device Bridge wrapper</param>
        public Msm8960DplAirplaneMode(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        /// <summary>
        /// Adds actions for AirInterfaceChannel activation
        /// </summary>
        /// <param name="channel">AirInterfaceChannel</param>
        protected override void AirInterfaceActivateSequenceActions(AirInterfaceChannel channel)
        {
            channel.AddPreActivateSequenceActions(() =>
            {
                if (PhoneFunctionality != null)
                {
                    PhoneFunctionality.SetMode(NORRIRA.Domain.Addition.PhoneFunctionality.Minimum);
                }
            });

            channel.AddPostActivateSequenceActions(() =>
            {
                if (PhoneFunctionality != null)
                {
                    PhoneFunctionality.SetMode(NORRIRA.Domain.Addition.PhoneFunctionality.Full);
                }
            });

            base.AirInterfaceActivateSequenceActions(channel);
        }
    }
}
