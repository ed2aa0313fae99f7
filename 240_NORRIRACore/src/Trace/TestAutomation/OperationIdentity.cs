namespace NORRIRA.Core.Trace.TestAutomation
{
    /// <summary>
    /// The operations that test automation entries report.
    /// </summary>
    public enum OperationIdentity
    {
        BeginInvestigationInitialize,
        EndInvestigationInitialize,
        BeginTrpLoad,
        EndTrpLoad,
    }
}
