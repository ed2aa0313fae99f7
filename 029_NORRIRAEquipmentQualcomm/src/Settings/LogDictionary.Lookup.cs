namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;

    using NORRIRA.Core.Utilities; 

    /// <summary>
    /// Log name versus log code information.
    /// </summary>
    internal partial class LogDictionary
    {
        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static LogDictionary Instance
        {
            get
            {
                return SingleInstance;
            }
        }

        /// <summary>
        /// Gets the log code for the specified log name.
        /// </summary>
        /// <param name="logName">
        /// The name of the log.
        /// </param>
        /// <returns>
        /// The corresponding log code.
        /// </returns>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", Justification = "Keep class name in message for clarity")]
        public ushort LogCode(string logName)
        {
            ushort logCode = 0;
            if (!this.logDictionary.TryGetValue(logName, out logCode))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The LogDictionary does not contain log name {0}. To add, find the Log Packet on Page 24 of 80-V6913-1_WM.pdf and add an element to the Register method of this class.", logName));
            }

            return logCode;
        }

        /// <summary>
        /// Returns the name of the log message corresponding to the specified
        /// log code.
        /// </summary>
        /// <param name="logCode">The Qualcomm log code.</param>
        /// <returns>The corresponding log name.</returns>
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", Justification = "Keep class name in message for clarity")]
        public string LogName(ushort logCode) 
        {
            if (!this.Contains(logCode))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "The LogDictionary does not contain an entry with log code {0}. To add, add an element to the Register method of this class.", logCode));
            }

            var logName = this.logDictionary.First(kvp => kvp.Value == logCode).Key;
            return logName;
        }

        /// <summary>
        /// Determine if this log name/log code dictionary contains the specified log code.
        /// </summary>
        /// <param name="logCode">
        /// The log code for which to search.
        /// </param>
        /// <returns>
        /// Returns true if the specified log code exists in the dictionary.
        /// </returns>
        public bool Contains(ushort logCode)
        {
            return this.logDictionary.Values.Contains(logCode);
        }

        internal IReadOnlyDictionary<string, ushort> Values
        {
            get { return this.logDictionary.AsReadOnly(); }
        }
    }
}
