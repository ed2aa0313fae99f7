// Written from its callers (the Ptt*ExecuterSession classes): the base that drives a QChat phone's user interface
// through adb shell commands. The command texts are guesses (marked below): Android's "input keyevent"/"input text",
// and the PTT key held down/released with "sendevent" on the phone's key input device.
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System.Collections.Generic;
    using System.Globalization;

    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.AT;
    using NORRIRA.ServiceModel;

    internal abstract class PttBaseServiceExecuterSession<TSettings, TResult> : BaseServiceExecuterSession<TSettings, TResult>
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        /// <summary>Text of the error reported when the phone does not answer the adb commands.</summary>
        protected const string TROUBLESHOOTINGLINK_UNABLETOPULLPHONEDATAFROMPHONE = "Unable to pull phone data from phone.";

        /// <summary>Text of the error reported when the phone's QChat status message tells of a failure.</summary>
        protected const string TROUBLESHOOTINGLINK_CIQ_STATUS_INVALID = "The phone's QChat status is invalid.";

        // Guess: the PTT key's scan code on the phone's key input device.
        private const string PttKeyDevice = "/dev/input/event0";
        private const int PttKeyCode = 249;

        protected PttBaseServiceExecuterSession(SessionContext<TSettings> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(sessionContext, monitor, synchronizer, atSupervisor)
        {
            AndroidSerialNumber = androidSerialNumber;
            AdbWrapper = adbWrapper;
        }

        protected string AndroidSerialNumber { get; private set; }

        protected IAdbWrapper AdbWrapper { get; private set; }

        /// <summary>Wakes the phone and dismisses its key guard (the menu key).</summary>
        protected static IEnumerable<string> UnlockScreenCommands
        {
            get { return new[] { KeyCommand(KeyEvent.KeycodeHome), KeyCommand(KeyEvent.KeycodeMenu) }; }
        }

        /// <summary>Holds the PTT key down.</summary>
        protected static IEnumerable<string> PressPttInCommands
        {
            get { return PttKeyCommands(1); }
        }

        /// <summary>Releases the PTT key.</summary>
        protected static IEnumerable<string> PressPttOutCommands
        {
            get { return PttKeyCommands(0); }
        }

        /// <summary>Holds the PTT key down for the given seconds, then releases it.</summary>
        protected static IEnumerable<string> PressPttCommands(int seconds)
        {
            var commands = new List<string>(PressPttInCommands);
            commands.Add(string.Format(CultureInfo.InvariantCulture, "sleep {0}", seconds));
            commands.AddRange(PressPttOutCommands);
            return commands;
        }

        protected static string KeyCommand(KeyEvent key)
        {
            return string.Format(CultureInfo.InvariantCulture, "input keyevent {0}", (int)key);
        }

        protected static string TextCommand(string text)
        {
            return string.Format(CultureInfo.InvariantCulture, "input text {0}", text);
        }

        private static IEnumerable<string> PttKeyCommands(int value)
        {
            return new[]
            {
                string.Format(CultureInfo.InvariantCulture, "sendevent {0} 1 {1} {2}", PttKeyDevice, PttKeyCode, value),
                string.Format(CultureInfo.InvariantCulture, "sendevent {0} 0 0 0", PttKeyDevice)
            };
        }
    }

    /// <summary>The adb shell lines that switch the phone's QChat client on and off (written from callers; guesses).</summary>
    internal static class AdbStaticData
    {
        public const string OpenShell = "su";
        public const string EnablePtt = "pm enable com.android.qchat";
        public const string DisablePtt = "pm disable com.android.qchat";
        public const string Exit = "exit";
    }
}
