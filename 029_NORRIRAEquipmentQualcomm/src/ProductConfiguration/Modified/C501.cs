namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Equipment.ADB;

    /// <summary>
    /// Product configuration for C501.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "This is the correct name")]
    public class C501 : Mdm9200
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="C501"/> class.
        /// </summary>
        /// <param name="notificationBroker"> The notification broker. </param>
        /// <param name="adbWrapper"> The ADB wrapper. </param>
        public C501(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        /// <summary>
        /// Adds the pre activation sequence.
        /// </summary>
        /// <param name="channel"> The channel. </param>
        protected override void AirInterfaceActivateSequenceActions(AirInterfaceChannel channel)
        {
            // Base pre-activation actions are registered before this one.
            base.AirInterfaceActivateSequenceActions(channel);
            // Before activation, the phone is switched to full functionality for PC use over AT.
            channel.AddPreActivateSequenceActions(
                () =>
                    {
                        // With no AT supervisor the step is skipped quietly, and activation still
                        // proceeds.
                        if (AtSupervisor == null)
                        {
                            return;
                        }

                        // The handler is requested with a two-second timeout. If the handler is
                        // null, no AT command is sent.
                        AtSupervisor.UseAtHandler(
                            TimeSpan.FromSeconds(2),
                            (atHandler) =>
                                {
                                    if (atHandler != null)
                                    {
                                        atHandler.SetPhoneFunctionality(NORRIRA.Equipment.Qualcomm.AT.AtPhoneFunctionality.FullFunctionalityForPc, null);
                                    }
                                });
                    });
        }
    }
}
