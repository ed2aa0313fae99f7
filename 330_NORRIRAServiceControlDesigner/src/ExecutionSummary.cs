namespace NORRIRA.ServiceControl.Designer.Views
{
    /// <summary>
    /// Keys of the column header templates that ServiceExecutionSummaryView shows on the sorted column (written from
    /// its use; it stood nowhere). The keys are those the other list views of the program use.
    /// </summary>
    internal static class ExecutionSummary
    {
        public const string sc_headerTemplateArrowUp = "HeaderTemplateArrowUp";
        public const string sc_headerTemplateArrowDown = "HeaderTemplateArrowDown";
    }
}
