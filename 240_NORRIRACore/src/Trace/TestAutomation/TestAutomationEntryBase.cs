namespace NORRIRA.Core.Trace.TestAutomation
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Base Test Automation Entry class, inherited by all Test Automation Tracked Operations
    /// </summary>
    public abstract class TestAutomationEntryBase
    {
        /// <summary>
        /// This entries' Operation Identity
        /// </summary>
        public OperationIdentity Identity { get; private set; }

        /// <summary>
        /// The Timestamp of this entry
        /// </summary>
        public DateTime? Timestamp { get; private set; }

        /// <summary>
        /// The format method for this entry
        /// </summary>
        /// <returns>A formatted string for the state of this entry (methods, paths etc)</returns>
        public string FormatEntry()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}: {1}", Identity, this.OnFormatEntry());
        }

        /// <summary>
        /// Constructor for the Test Atuomation Entry
        /// </summary>
        /// <param name="operationIdentity">the identifier for this entry type</param>
        protected TestAutomationEntryBase(OperationIdentity operationIdentity)
        {
            Identity = operationIdentity;
            Timestamp = null;
        }

        /// <summary>
        /// The entry-specific part of the formatted entry
        /// </summary>
        /// <returns>The string representation of this entry</returns>
        protected virtual string OnFormatEntry()
        {
            return string.Empty;
        }
    }
}
