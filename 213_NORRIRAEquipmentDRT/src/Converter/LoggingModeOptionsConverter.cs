namespace NORRIRA.Equipment.DRT.Converter
{
    using NORRIRA.Equipment.DRT.Enum;

    /// <summary>
    /// Converts an instance of <see cref="LoggingModeOptions"/> reperesenting one of the DRT logging modes to the corresponding DRT string.
    /// </summary>
    internal static class LoggingModeOptionsConverter
    {
        /// <summary>
        /// Converts an instance of <see cref="LoggingModeOptions"/> reperesenting one of the DRT logging modes to the corresponding DRT string.
        /// </summary>
        /// <param name="loggingModeOptions">An instance of <see cref="LoggingModeOptions"/> reperesenting one of the DRT logging modes.</param>
        /// <returns>The corresponding DRT string to instance of <see cref="LoggingModeOptions"/> reperesenting one of the DRT logging modes.</returns>
        internal static string ToDrtString(this LoggingModeOptions loggingModeOptions)
        {
            string drtLoggingMode = string.Empty;

            switch (loggingModeOptions)
            {
                case LoggingModeOptions.MMC:
                    {
                        drtLoggingMode = "MMC";
                        break;
                    }

                case LoggingModeOptions.DebugMMC:
                    {
                        drtLoggingMode = "DBG_MMC";
                        break;
                    }

                default:
                    {
                        drtLoggingMode = string.Empty;
                        break;
                    }
            }

            return drtLoggingMode;
        }
    }
}
