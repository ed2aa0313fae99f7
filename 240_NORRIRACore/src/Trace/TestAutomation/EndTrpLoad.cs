namespace NORRIRA.Core.Trace.TestAutomation
{
    /// <summary>
    /// Test Automation Entry for ending a TRP File Load
    /// </summary>
    public class EndTrpLoad : TestAutomationEntryBase
    {
        /// <summary>
        /// Constructor for the Test Automation EndTrpLoad Entry
        /// </summary>
        public EndTrpLoad() : base(OperationIdentity.EndTrpLoad)
        {
        }
    }
}
