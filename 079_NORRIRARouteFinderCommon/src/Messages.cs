namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Texts of the search manager's notifications and traces, after their names.
    /// </summary>
    internal static class Messages
    {
        internal const string SearchRulesPermissionError = "Permission error";

        internal const string TimeAccessDeniedSeeTrace = "Access to a file or folder was denied; see the trace.";

        internal const string SearchRulesOperationCancelled = "The search was cancelled.";

        internal const string SearchRulesSearchCannotBeExecuted = "The search cannot be executed";

        internal const string TimeInvalidSearchRules = "The search rules are not valid.";

        internal const string SearchRulesExceptionOccuredWhileStartingTem = "An exception occurred while starting the search: {0}";

        internal const string SearchRulesCannotBeExecuted = "The search rules cannot be executed";

        internal const string SearchRulesExceptionOccurredwhileStartingSeeTraceForDetails = "An exception occurred while starting; see the trace for details.";

        internal const string SourceSearchRuleBaseValidationErrorCaption = "The search source is not valid";

        internal const string ValidationAllRulesErrorDescription = "Every search rule must be configured.";

        internal const string SearchRulesExecutingSearchRuleData = "Executing search rule {0} on {1}.";

        internal const string NorriraSearchRulesExceptionFileDataTemplate = "Search of '{0}' failed: {1} {2}";

        internal const string infoCannotbeNull = "info";

        internal const string TrpFileString = "TrpFile";
    }
}
