namespace NORRIRA.Core.Trace.TestAutomation
{
    /// <summary>
    /// Signals the end of an investigation initialization (mapping) process.
    /// </summary>
    public class EndInvestigationInitialize : TestAutomationEntryBase
    {
        /// <summary>
        /// Constructor for the Ending of an investigation initialization, primarily ends the clock on 
        /// identifying how long it takes for us to build the investigation window.
        /// </summary>
        public EndInvestigationInitialize()
            : base(OperationIdentity.EndInvestigationInitialize)
        {
        }
    }
}
