namespace NORRIRA.ServiceControl.Conditions
{
    /// <summary>
    /// Error numbers the condition validators give their validation errors.
    /// </summary>
    internal static class DiagnosticLevel
    {
        public const int Critical = 3;
    }
}

namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// Error numbers the condition validators give their validation errors (the validators name
    /// this type in this namespace; the framework has none).
    /// </summary>
    internal static class ValidationErrorType
    {
        public const int Error = 3;
    }
}
