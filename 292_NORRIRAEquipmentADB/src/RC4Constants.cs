namespace NORRIRA.Equipment.ADB
{
    /// <summary>
    /// The adb tool's file name and the fixed arguments that <see cref="AdbWrapper"/> gives it.
    /// </summary>
    internal static class RC4Constants
    {
        /// <summary>
        /// The adb tool: started by file name, so it is found beside the application or on the PATH.
        /// </summary>
        public const string AdbExcutable = "adb.exe";

        /// <summary>
        /// Starts the adb server.
        /// </summary>
        public const string AdbStartServer = "start-server";

        /// <summary>
        /// Stops the adb server.
        /// </summary>
        public const string AdbKillServer = "kill-server";

        /// <summary>
        /// Ends an interactive adb shell.
        /// </summary>
        public const string ExitToken = "exit";
    }
}
