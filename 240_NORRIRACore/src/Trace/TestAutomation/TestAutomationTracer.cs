namespace NORRIRA.Core.Trace.TestAutomation
{
    /// <summary>
    /// Specialized Tracer for Test Automation. Always calls tracer with testautomation category.
    /// </summary>
    public static class TestAutomationTracer
    {
        /// <summary>
        /// Test Automation Category, must be consumed by TM for identifying specific areas of NORRIRA.
        /// Hard Coded because we do not want these values changing.
        /// </summary>
        private const string TestAutomationCategory = "TestAutomation";

        /// <summary>
        /// Writes a TestAutomation Operation to the trace log
        /// </summary>
        /// <param name="entry">The TestAutomation Entry to write.</param>
        public static void Write(TestAutomationEntryBase entry)
        {
            if (NORRIRA.Core.Trace.Tracer.TracingEnabled)
            {
                WriteTestAutomationEntry(entry.FormatEntry());
            }
        }

        /// <summary>
        /// Helper for Tracer so we do not have to use reflection to dig the entity off of the LogEntry.
        /// Hard Coded because we do not want these values changing.
        /// </summary>
        /// <param name="entry">The formatted entry to write.</param>
        private static void WriteTestAutomationEntry(string entry)
        {
            TraceEntry logEntry = new TraceEntry();

            logEntry.Message = entry;
            logEntry.Severity = System.Diagnostics.TraceEventType.Verbose;
            logEntry.ExtendedProperties = new System.Collections.Generic.Dictionary<string, object>();
            logEntry.Categories.Add("TestAutomation"); 

            Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(logEntry);
        }
    }
}
