namespace NORRIRA.Equipment.Pelrebex.Messages
{
    using System;

    [Flags]
    internal enum LoggingOption : int
    {
        /// <summary>
        /// Zero sets no bit, so All cannot be combined with other flags, and HasFlag(All) is true
        /// for every value.
        /// </summary>
        All = 0,

        // Another name StartLogging uses for All: no option named.
        None = All,

        Apoxi = 1,

        Stack = 2,

        Debug = 4,

        Printf = 8,

        Bluetooth = 16,

        Llt = 32,

        LwIp = 64,

        Gate = 128,

        Aeneas = 256
    }
}
