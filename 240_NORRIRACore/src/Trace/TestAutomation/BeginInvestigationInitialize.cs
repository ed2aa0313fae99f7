namespace NORRIRA.Core.Trace.TestAutomation
{
    /// <summary>
    /// Signals the beginning of an investigation initialization (mapping) process.
    /// </summary>
    public class BeginInvestigationInitialize : TestAutomationEntryBase
    {
        /// <summary>
        /// Constructor for the Beginning of an investigation initialization, primarily starts the clock on 
        /// identifying how long it takes for us to build the investigation window.
        /// </summary>
        public BeginInvestigationInitialize() : base(OperationIdentity.BeginInvestigationInitialize)
        {
        }
    }
}
