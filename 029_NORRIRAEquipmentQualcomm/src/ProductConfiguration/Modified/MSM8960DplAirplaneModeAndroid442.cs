/*
 * Sets up an MSM8960 DPL product so that the Android device is in airplane mode during
 * air-interface activation and leaves it afterwards. Before activation, a pre-activate action
 * reads the global settings over ADB and, if airplane mode reads as off, switches it on through a
 * root shell. After activation, a post-activate action checks whether airplane mode reads as on
 * and, if so, hands a turn-off command to the background worker runner. Both actions are
 * registered on the channel before the base class adds its own activation steps.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Must have this inheritance")]
    public class Msm8960DplAirplaneModeAndroid442 : Msm8960Dpl
    {
        // The constructor stood nowhere; the configurators are made with these two (as its base).
        public Msm8960DplAirplaneModeAndroid442(NORRIRA.Domain.Notification.INotificationBroker notificationBroker, NORRIRA.Equipment.ADB.IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        protected override void AirInterfaceActivateSequenceActions(AirInterfaceChannel channel)
        {
            channel.AddPreActivateSequenceActions(() =>
            {
                System.Action TurnOnAirplane = () =>
                {
                    // The root shell command is passed as a list of parts, with a 15-second limit;
                    // only the setting is written here, and no broadcast is sent.
                    List<string> airplaneModeOn = new List<string>() { "su", "-", "root", "-", "c" , "settings put global airplane_mode_on 1" };
                    AdbWrapper.ShellInteractive(Descriptor.AndroidSerialNumber, airplaneModeOn, System.TimeSpan.FromSeconds(15));
                };

                // This is a substring match on the whole settings listing, read with a 5-second
                // limit; if the listing shows neither 0 nor 1 for this key, nothing is changed.
                var checkAirplaneHasNotBeenOn = AdbWrapper.ShellInteractive(Descriptor.AndroidSerialNumber, "settings list global", System.TimeSpan.FromSeconds(5)).Contains("airplane_mode_on=0");
                if (checkAirplaneHasNotBeenOn)
                    TurnOnAirplane();
            });

            channel.AddPostActivateSequenceActions(() =>
            {
                var checkAndroidAirplaneHasBeenEntered = AdbWrapper.ShellInteractive(Descriptor.AndroidSerialNumber, "settings list global", System.TimeSpan.FromSeconds(5)).Contains("airplane_mode_on=1");
                if (checkAndroidAirplaneHasBeenEntered == false)
                    return;

                System.Action<Microsoft.Ccr.Core.EmptyValue> action = null;
                System.Action turnOffAirplaneMode = () =>
                {
                    List<string> turnOff = new List<string>()
                    {
                        "su",
                        "-",
                        "root",
                        "-",
                        "c" ,
                        "settings put global airplane_mode_on 0",
                        "am broadcast -a android.intent.action.AIRPLANE_MODE --ez state false"
                    };
                    AdbWrapper.ShellInteractive(Descriptor.AndroidSerialNumber, turnOff, System.TimeSpan.FromSeconds(15));
                };
                if (action == null)
                    action = (empty) => { turnOffAirplaneMode.Invoke(); };

                // The turn-off is handed to the background worker runner rather than called
                // directly inside the post-activate action.
                BackgroundWorkerRunner.RunAsync(action);
            });
            base.AirInterfaceActivateSequenceActions(channel);
        }
    }
}
