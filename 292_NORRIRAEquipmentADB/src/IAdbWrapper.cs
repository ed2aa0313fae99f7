/*
 * Declares operations on ADB devices and on the ADB server, with a settable factory that supplies
 * IAdbProcess instances. Most operations report success as a bool, while the interactive shell
 * variants return the device's textual response.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.ADB
{
    public interface IAdbWrapper
    {
        IEnumerable<string> AdbDeviceInstances { get; }

        /// <summary>
        /// Settable, so the source of IAdbProcess instances can be replaced after construction.
        /// </summary>
        IAdbProcessFactory AdbProcessFactory { get; set; }

        bool Install(string packageName, string deviceId);

        bool StartOnDeviceServer(string deviceId);

        bool SetVolumeUp(string deviceId);

        bool SetVolumeDown(string deviceId);

        string GetAdbDeviceInstance(string deviceId);

        bool AdbInputKeyCode(string deviceInstance, string keyCode);

        bool Forward(string deviceId, string hostPort, string devicePort);

        bool StartServer();

        bool KillServer();

        /// <summary>
        /// maxWaitTime bounds how long the call waits for the command.
        /// </summary>
        bool ShellCommand(string deviceId, string command, TimeSpan maxWaitTime);

        /// <summary>
        /// Overload that takes several commands; the next one takes a single command.
        /// </summary>
        string ShellInteractive(string deviceId, List<string> commandList, TimeSpan maxWaitTime);

        string ShellInteractive(string deviceId, string command, TimeSpan maxWaitTime);

        IEnumerable<string> ShellInteractiveMultiLineResponse(string deviceId, string command, TimeSpan maxWaitTime);

        bool Connect(string hostName, int hostPort);

        bool Reboot(string deviceId);
    }
}
