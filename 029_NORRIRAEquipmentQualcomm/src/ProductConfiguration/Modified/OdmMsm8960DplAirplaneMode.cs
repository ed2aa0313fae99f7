using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    /// <summary>
    /// ProductConfiguration for OEM MSM8960 chipset with DPL and airplane mode
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Must have this inheritance")]
    public class OdmMsm8960DplAirplaneMode : OdmMsm8960Dpl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OdmMsm8960DplAirplaneMode" /> class
        /// </summary>
        /// <param name="notificationBroker">Notification brokers</param>
        /// <param name="adbWrapper">The Android Device Bridge wrapper</param>
        /// <param name="messageIdentificationManager">The identification manager</param>
        public OdmMsm8960DplAirplaneMode(INotificationBroker notificationBroker, IAdbWrapper adbWrapper, IMessageIdentificationManager messageIdentificationManager)
            : base(notificationBroker, adbWrapper, messageIdentificationManager)
        {
        }

        /// <summary>
        /// Initialize sequence actions
        /// </summary>
        /// <param name="channel">AirInterface channel to initialize sequence actions for</param>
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
