namespace NORRIRA.ServiceControl.Script
{
    /// <summary>
    /// Error numbers of the validation errors a script reports when it is read.
    /// </summary>
    internal static class ValidationErrorCodes
    {
        // The script's workflow document could not be read.
        public const int WorkflowDocumentInvalid = 1;
    }
}
